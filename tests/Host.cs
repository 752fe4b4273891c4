using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using admob;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// The host's part for the tests: each test starts from a fresh scene, builds the objects that a
/// script names, passes time with the player loop and reads what was printed.
/// </summary>
public class Host : IDisposable
{
	readonly TextWriter console = Console.Out;
	readonly StringWriter printed = new StringWriter ();

	public Host ()
	{
		Application.LoadLevel ("test");
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1;
		Admob ads = Admob.Instance ();
		ads.bannerEventHandler = null;
		ads.interstitialEventHandler = null;
		// Uses up an interstitial that an earlier test left ready.
		ads.showInterstitial ();
		Console.SetOut (printed);
	}

	public void Dispose ()
	{
		Console.SetOut (console);
	}

	public int Count (string line)
	{
		return Regex.Matches (printed.ToString (), Regex.Escape (line)).Count;
	}

	/// <summary>
	/// Adds the script to the object (a new one if none) and gives each of its GameObject and Text
	/// fields a new object named after the field.
	/// </summary>
	public static T Add<T> (GameObject g = null) where T : MonoBehaviour, new ()
	{
		T script = (g ?? new GameObject (typeof (T).Name)).AddComponent<T> ();
		foreach (FieldInfo field in typeof (T).GetFields ())
			if (field.FieldType == typeof (GameObject))
				field.SetValue (script, new GameObject (field.Name));
			else if (field.FieldType == typeof (Text))
				field.SetValue (script, new GameObject (field.Name).AddComponent<Text> ());
		return script;
	}

	public static GameObject[] Objects (string name, int count)
	{
		GameObject[] objects = new GameObject[count];
		for (int i = 0; i < count; i++)
			objects[i] = new GameObject (name + i);
		return objects;
	}

	/// <summary>
	/// A collider on a new object with that tag, as a trigger message carries it.
	/// </summary>
	public static Collider Tagged (string tag, string name = "other")
	{
		GameObject g = new GameObject (name);
		g.tag = tag;
		return g.AddComponent<Collider> ();
	}
}
