// The start: does the Unity engine's part for these scripts, in the order of the game, and prints what each step changed.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

var toggles = new[] { "LOWON", "MediumON", "HIGHON", "ULTRAON", "LOWOFF", "MediumOFF", "HIGHONOFF", "ULTRAOFF" }.ToDictionary(name => name, name => new GameObject());
var sound = new AudioSource();
var touchSound = new AudioClip();

// 1. The splash: StartLoad's Start as a coroutine, FadeInOut's Update each frame, until a scene is loaded.
var fade = new FadeInOut();
var splash = new StartLoad();
var alphas = new List<string>();
splash.StartCoroutine_Auto(splash.Start());
for (int frame = 1; SceneManager.loaded == null; frame++)
{
	MonoBehaviour.Frame(0.1f);
	fade.Update();
	if (frame % 4 == 0)
	{
		alphas.Add(fade.alpha.ToString("0.00"));
	}
}
Console.WriteLine("1. splash: fade alpha every 0.4 s: " + string.Join(" ", alphas));
Console.WriteLine("   scene loaded: " + SceneManager.loaded);

// 2. The resolution picker on a 1920x1080 display.
Screen.SetResolution(1920, 1080, true, 60);
new ResolAND().Main();
Console.WriteLine($"2. display 1920x1080, set to {Screen.currentResolution.width}x{Screen.currentResolution.height}");

// 3. The quality panel: restored from PlayerPrefs, then Ultra and Medium clicked.
T Wire<T>(T script) where T : MonoBehaviour
{
	foreach (var field in typeof(T).GetFields().Where(f => toggles.ContainsKey(f.Name)))
	{
		field.SetValue(script, toggles[field.Name]);
	}
	return script;
}
void Panel(string step)
{
	Console.WriteLine($"   {step}: quality {QualitySettings.currentLevel}, seting {PlayerPrefs.GetInt("seting")}");
	Console.WriteLine("      on: " + string.Join(" ", toggles.Where(t => t.Value.activeSelf).Select(t => t.Key)));
}
Console.WriteLine("3. quality panel");
Wire(new QallitySet()).Start();
Panel("restored");
Wire(new Ultra { Sound = sound, touchSound = touchSound }).OnMouseDown();
Panel("Ultra clicked");
Wire(new Medium { Sound = sound, touchSound = touchSound }).OnMouseDown();
Panel("Medium clicked");

// 4. The sparks: Sparks05's Start, then frames until both switches have fired.
var sparks = new Sparks05 { Vrema = 1, Vrema1 = 2, OBJTrue = new GameObject(), OBJFalse = new GameObject() };
sparks.OBJTrue.SetActive(false);
sparks.Start();
string fired = "";
for (int frame = 1; sparks.OBJFalse.activeSelf || !sparks.OBJTrue.activeSelf; frame++)
{
	bool wasFalseOn = sparks.OBJFalse.activeSelf, wasTrueOn = sparks.OBJTrue.activeSelf;
	MonoBehaviour.Frame(0.1f);
	fired += wasFalseOn != sparks.OBJFalse.activeSelf ? $" OBJFalse off at {frame / 10f:0.0} s;" : "";
	fired += wasTrueOn != sparks.OBJTrue.activeSelf ? $" OBJTrue on at {frame / 10f:0.0} s;" : "";
}
Console.WriteLine($"4. sparks (Vrema {sparks.Vrema}, Vrema1 {sparks.Vrema1}):{fired}");
