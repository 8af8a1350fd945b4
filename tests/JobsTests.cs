using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// One class: the engine stand-in's state is static, so these tests run one at a time.
public class JobsTests
{
	private static Dictionary<string, GameObject> Wire(MonoBehaviour script)
	{
		var toggles = new Dictionary<string, GameObject>();
		foreach (var field in script.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject)))
		{
			field.SetValue(script, toggles[field.Name] = new GameObject());
		}
		return toggles;
	}

	private static string On(Dictionary<string, GameObject> toggles)
	{
		return string.Join(" ", toggles.Where(t => t.Value.activeSelf).Select(t => t.Key));
	}

	[Fact]
	public void UltraClickedSetsFantasticAndItsPanel()
	{
		var ultra = new Ultra { Sound = new AudioSource(), touchSound = new AudioClip() };
		var toggles = Wire(ultra);
		QualitySettings.currentLevel = QualityLevel.Good;
		ultra.OnMouseDown();
		Assert.Equal(QualityLevel.Fantastic, QualitySettings.currentLevel);
		Assert.Equal(1, PlayerPrefs.GetInt("seting"));
		Assert.Equal("ULTRAON LOWOFF MediumOFF HIGHONOFF", On(toggles));
		Assert.Same(ultra.touchSound, ultra.Sound.clip);
	}

	[Fact]
	public void MediumClickedSetsGoodAndItsPanel()
	{
		var medium = new Medium { Sound = new AudioSource(), touchSound = new AudioClip() };
		var toggles = Wire(medium);
		QualitySettings.currentLevel = QualityLevel.Fantastic;
		medium.OnMouseDown();
		Assert.Equal(QualityLevel.Good, QualitySettings.currentLevel);
		Assert.Equal(3, PlayerPrefs.GetInt("seting"));
		Assert.Equal("MediumON LOWOFF HIGHONOFF ULTRAOFF", On(toggles));
	}

	[Theory]
	[InlineData(1, "ULTRAON LOWOFF MediumOFF HIGHONOFF")]
	[InlineData(2, "HIGHON LOWOFF MediumOFF ULTRAOFF")]
	[InlineData(3, "MediumON LOWOFF HIGHONOFF ULTRAOFF")]
	[InlineData(4, "LOWON MediumOFF HIGHONOFF ULTRAOFF")]
	[InlineData(0, "LOWON MediumON HIGHON ULTRAON LOWOFF MediumOFF HIGHONOFF ULTRAOFF")]
	public void QallitySetRestoresThePanelOfTheSavedSetting(int seting, string on)
	{
		var panel = new QallitySet();
		var toggles = Wire(panel);
		PlayerPrefs.SetInt("seting", seting);
		panel.Start();
		Assert.Equal(on, On(toggles));
	}

	[Theory]
	[InlineData(2560, 1440, 1600, 900)]
	[InlineData(1920, 1200, 1280, 720)]
	[InlineData(2048, 1536, 1400, 1050)]
	[InlineData(1366, 768, 1366, 768)]
	public void ResolANDPicksTheModeForTheDisplay(int width, int height, int setWidth, int setHeight)
	{
		Screen.SetResolution(width, height, true, 60);
		new ResolAND().Main();
		Assert.Equal((setWidth, setHeight), (Screen.currentResolution.width, Screen.currentResolution.height));
	}

	[Fact]
	public void Sparks05SwitchesEachObjectAfterItsTime()
	{
		var sparks = new Sparks05 { Vrema = 1, Vrema1 = 2, OBJTrue = new GameObject(), OBJFalse = new GameObject() };
		sparks.OBJTrue.SetActive(false);
		sparks.Start();
		Frames(1.5f, null);
		Assert.False(sparks.OBJFalse.activeSelf);
		Assert.False(sparks.OBJTrue.activeSelf);
		Frames(1f, null);
		Assert.True(sparks.OBJTrue.activeSelf);
	}

	[Theory]
	[InlineData(1, "MainMenu")]
	[InlineData(0, "Leng")]
	public void SplashFadesThenLoadsTheSceneOfTheLanguageSetting(int lengSett, string scene)
	{
		PlayerPrefs.SetInt("LengSett", lengSett);
		var fade = new FadeInOut();
		var splash = new StartLoad();
		splash.StartCoroutine_Auto(splash.Start());
		Frames(0.4f, fade);
		float up = fade.alpha;
		Assert.Equal(0.4, up, 3);
		Frames(4f, fade);
		Assert.InRange(fade.alpha, 0.01f, up - 0.1f);
		Assert.NotEqual(scene, SceneManager.loaded);
		Frames(0.3f, fade);
		Assert.Equal(scene, SceneManager.loaded);
	}

	private static void Frames(float seconds, FadeInOut fade)
	{
		for (int frame = 0; frame < seconds * 10; frame++)
		{
			MonoBehaviour.Frame(0.1f);
			fade?.Update();
		}
	}
}
