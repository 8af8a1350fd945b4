using System;
using Boo.Lang.Runtime;
using Boo.Lang.UnityScript;

[Serializable]
public class FadeInOut : global::UnityEngine.MonoBehaviour
{
	public static int fadeDir = default(int);

	public static float fadeSpeed = default(float);

	public float alpha = default(float);

	public virtual void Update()
	{
		this.alpha = Math.Clamp(this.alpha + global::FadeInOut.fadeDir * global::FadeInOut.fadeSpeed * global::UnityEngine.Time.deltaTime, 0f, 1f);
	}

	public virtual void Main()
	{
	}

	public FadeInOut() : base()
	{
	}
}
