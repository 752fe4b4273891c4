// The start: does Unity's part for the first scene, the main menu, on the engine stand-in. It builds
// the objects that Main_Menu_Script names, plays the opening, then picks the first game mode.
// Usage: dotnet run --project example -- [saved coin total]
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

class Program
{
	static void Main (string[] args)
	{
		if (args.Length > 0)
			PlayerPrefs.SetInt ("coin", int.Parse (args[0]));

		new GameObject ("Admob").AddComponent<admobdemo> ();
		Main_Menu_Script menu = new GameObject ("Main_Menu_Script").AddComponent<Main_Menu_Script> ();
		foreach (FieldInfo field in typeof (Main_Menu_Script).GetFields ())
			if (field.FieldType == typeof (GameObject))
				field.SetValue (menu, new GameObject (field.Name));
		// As the scene is laid out: the info panel, popup, mode panel, loading camera and Turbo
		// start hidden.
		foreach (GameObject hidden in new[] { menu.Info_Panel, menu.PopupSoon, menu.Env_Selection_Panel, menu.temp_cam, menu.Turbo })
			hidden.SetActive (false);
		menu.Buttons = new GameObject[5];
		for (int i = 0; i < 5; i++)
			menu.Buttons[i] = new GameObject ("Button " + i);
		GameObject score = new GameObject ("Score");
		score.AddComponent<Animator> ().enabled = false;
		menu.Score = score.AddComponent<Text> ();
		menu.Score.text = "0";

		Engine.Run (2.5f);
		Console.Write ("After 2.5 s, buttons shown:");
		foreach (GameObject button in menu.Buttons)
			Console.Write (button.activeSelf ? " " + button.name + "," : "");
		Console.WriteLine (" Score " + menu.Score.text + ", Score animator " + (score.GetComponent<Animator> ().enabled ? "on" : "off") + ", system " + (menu.system.activeSelf ? "on" : "off"));

		Console.WriteLine ("Clicking Play, mode one, and play");
		menu.Play_Game_Button ();
		menu.Mode_one ();
		menu.GameModePlay ();
		Engine.Run (2.5f);
		Console.WriteLine ("Level loaded: " + Application.loadedLevelName);
	}
}
