// Stand-in for the Unity engine, a host that is not rebuilt here: only the members these scripts call.
// MonoBehaviour.Frame is the engine's loop: it advances the clock by a frame and resumes the coroutines due.
// Nothing is drawn or played, and scenes are engine data: a load only records the scene's name.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
	}

	public class Component : Object
	{
		public T GetComponent<T>() where T : class
		{
			return this as T;
		}
	}

	public class MonoBehaviour : Component
	{
		private static double clock;

		private static List<(double due, IEnumerator routine)> waiting = new List<(double, IEnumerator)>();

		public void StartCoroutine_Auto(IEnumerator routine)
		{
			Resume(routine);
		}

		private static void Resume(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				waiting.Add((clock + (wait != null ? wait.seconds : 0f), routine));
			}
		}

		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds;
			clock += seconds;
			foreach (var due in waiting.FindAll(w => w.due <= clock))
			{
				waiting.Remove(due);
				Resume(due.routine);
			}
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class AsyncOperation
	{
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public class GameObject : Object
	{
		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value)
		{
			this.activeSelf = value;
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public AudioClip clip;

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
		}
	}

	public enum QualityLevel
	{
		Good,
		Fantastic,
	}

	public static class QualitySettings
	{
		public static QualityLevel currentLevel;
	}

	public static class PlayerPrefs
	{
		private static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return values.GetValueOrDefault(key);
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}
	}

	public struct Resolution
	{
		public int width;

		public int height;
	}

	public static class Screen
	{
		public static Resolution currentResolution { get; private set; }

		public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
		{
			currentResolution = new Resolution { width = width, height = height };
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static string loaded { get; private set; }

		public static UnityEngine.AsyncOperation LoadSceneAsync(string sceneName)
		{
			loaded = sceneName;
			return new UnityEngine.AsyncOperation();
		}
	}
}
