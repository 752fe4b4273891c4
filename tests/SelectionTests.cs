/*
 * Exercises the reverse_forward_character selection screen and the characters_menu_animation
 * component through the Host test engine. Screen builds a fresh screen for each test and runs one
 * short frame before returning it. That screen has an Admob object carrying admobdemo, eight
 * characters, seven lock and video buttons, and six bikes. Each test then calls the screen's
 * public handlers directly. It checks which objects are active, which PlayerPrefs values are saved
 * and how many interstitial log entries Host has counted.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class SelectionTests : Host
{
	static reverse_forward_character Screen ()
	{
		new GameObject ("Admob").AddComponent<admobdemo> ();
		reverse_forward_character screen = Add<reverse_forward_character> ();
		screen.Characters = Objects ("Character", 8);
		screen.LockBtn = Objects ("Lock", 7);
		screen.WatchvedioBtn = Objects ("Video", 7);
		screen.Bikers = Objects ("Bike", 6);
		// One 0.02 s frame lets tests see the state the screen holds after its first update, with
		// the character panel up and the bike panel down.
		Engine.Run (0.02f);
		return screen;
	}

	[Fact]
	public void CharactersStepBothWaysShowingTheirLocks ()
	{
		// One pref key per lockable character: index shown − 1 holds the flag for character shown,
		// and character 0 has no key.
		string[] flags = { "locksecond", "lockthird", "lockfour", "lockfive", "locksix", "lockseven", "lockeight" };
		reverse_forward_character screen = Screen ();
		Assert.True (screen.character_Panel.activeSelf && !screen.biker_Panel.activeSelf);
		PlayerPrefs.SetInt ("locksecond", 1);
		// Neither 0 nor 1: the lock buttons stay as they were.
		PlayerPrefs.SetInt ("lockfour", 2);
		bool[] locked = new bool[7];
		for (int step = 1; step <= 14; step++)
		{
			// Steps 1–7 walk forward to character 7, and steps 8–14 walk back through 6, 5, … 0.
			int shown = step <= 7 ? step : 14 - step;
			if (step <= 7)
				screen.Forward_cha ();
			else
				screen.Reverse_cha ();
			// Character 0 counts as unlocked, while any key never set reads 0 and counts as
			// locked.
			int flag = shown == 0 ? 1 : PlayerPrefs.GetInt (flags[shown - 1]);
			// A flag of 2 keeps locked from the previous step. At step 4 character 4 shows, but
			// the buttons at index 2 (character 3, unset) are still expected visible.
			if (flag < 2)
				for (int i = 0; i < 7; i++)
					locked[i] = flag == 0 && i == shown - 1;
			for (int i = 0; i < 8; i++)
				Assert.Equal (i == shown, screen.Characters[i].activeSelf);
			for (int i = 0; i < 7; i++)
				Assert.Equal (locked[i], screen.LockBtn[i].activeSelf && screen.WatchvedioBtn[i].activeSelf);
			Assert.Equal (shown, PlayerPrefs.GetInt ("character"));
			Assert.Equal (shown > 0, screen.Reverse_Btn_charac.activeSelf);
			Assert.Equal (shown < 7, screen.Forward_Btn_ChrC.activeSelf);
		}
	}

	[Fact]
	public void UnlockingSavesTheFlagShowsAnAdAndLiftsTheLock ()
	{
		reverse_forward_character screen = Screen ();
		Action[] unlock = { screen.SecndLocking, screen.thirdLocking, screen.fourLocking, screen.fiveLocking, screen.sixLocking, screen.SevenLocking, screen.EightLocking };
		for (int character = 1; character <= 7; character++)
		{
			screen.Forward_cha ();
			Assert.True (screen.LockBtn[character - 1].activeSelf);
			unlock[character - 1] ();
			// Each unlock logs one interstitial, so the running count equals the number of
			// characters unlocked so far.
			Assert.Equal (character, Count ("interstitial shown"));
			// Stepping back and forward again makes the screen redraw the current character's
			// buttons from the saved flag.
			screen.Reverse_cha ();
			screen.Forward_cha ();
			Assert.False (screen.LockBtn[character - 1].activeSelf || screen.WatchvedioBtn[character - 1].activeSelf);
		}
	}

	[Fact]
	public void BikesPanelAndBikesStepBothWays ()
	{
		reverse_forward_character screen = Screen ();
		screen.Bikes_Pnel ();
		Assert.True (screen.biker_Panel.activeSelf && !screen.character_Panel.activeSelf);
		Assert.False (screen.Bikeswatchvedio.activeSelf || screen.Characters.Any (c => c.activeSelf));
		for (int step = 1; step <= 11; step++)
		{
			// Steps 1–6 count up to 6 and steps 7–11 count back 5 … 1, with bike index count − 1
			// expected active.
			int count = step <= 6 ? step : 12 - step;
			if (step <= 6)
				screen.Forward_bike ();
			else
				screen.Reverse_bike ();
			for (int i = 0; i < 6; i++)
				Assert.Equal (i == count - 1, screen.Bikers[i].activeSelf);
			// The back button and the bike video button follow each other and are hidden only on
			// the first bike.
			Assert.Equal (count > 1, screen.Reverse_BtnBike.activeSelf && screen.Bikeswatchvedio.activeSelf);
			Assert.Equal (count < 6, screen.Forward_BtnBike.activeSelf);
		}
		screen.Characters_Panels ();
		Assert.True (screen.character_Panel.activeSelf && !screen.biker_Panel.activeSelf);
		Assert.All (screen.Bikers, b => Assert.False (b.activeSelf));
	}

	[Fact]
	public void BackLoadsLevelZero ()
	{
		Screen ().Back ();
		Assert.Equal (0, Application.loadedLevel);
	}

	[Fact]
	public void AnimationBoolsAdvanceEveryTwoSecondsAndRepeat ()
	{
		GameObject rider = new GameObject ("rider");
		Animator animator = rider.AddComponent<Animator> ();
		animator.SetBool ("one", true);
		rider.AddComponent<characters_menu_animation> ();
		string[] bools = { "one", "two", "three", "four" };
		for (int stage = 0; stage < 6; stage++)
		{
			// The first 1 s run puts the checks at 1, 3, 5, … s. stage % 4 wraps, so stage 4
			// expects "one" again after "four".
			Engine.Run (stage == 0 ? 1 : 2);
			foreach (string name in bools)
				Assert.Equal (name == bools[stage % 4], animator.GetBool (name));
		}
	}
}
