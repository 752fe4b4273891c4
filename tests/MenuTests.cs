using System;
using System.Linq;
using admob;
using UnityEngine;
using Xunit;

public class MenuTests : Host
{
	/// <summary>
	/// Adds the ad object before the menu, as the program does, and puts a disabled Animator on the
	/// Score label.
	/// </summary>
	static Main_Menu_Script Menu ()
	{
		new GameObject ("Admob").AddComponent<admobdemo> ();
		Main_Menu_Script menu = Add<Main_Menu_Script> ();
		menu.Buttons = Objects ("Button", 5);
		menu.Score.gameObject.AddComponent<Animator> ().enabled = false;
		return menu;
	}

	[Fact]
	public void OpeningRevealsButtonsCountsTheScoreUpAndShowsAnAd ()
	{
		// With 30 saved coins, no button is out after the first frame. One more then appears every
		// 0.1 s, reaching five at 0.52 s, when the interstitial shows once and the score reads 7;
		// by 2.02 s it reads 30.
		PlayerPrefs.SetInt ("coin", 30);
		Main_Menu_Script menu = Menu ();
		Engine.Run (0.02f);
		Assert.All (menu.Buttons, b => Assert.False (b.activeSelf));
		for (int shown = 1; shown <= 5; shown++)
		{
			Engine.Run (0.1f);
			Assert.Equal (shown, menu.Buttons.Count (b => b.activeSelf));
			Assert.Equal (shown == 5 ? 1 : 0, Count ("interstitial shown"));
		}
		Assert.Equal ("7", menu.Score.text);
		Assert.False (menu.Score.GetComponent<Animator> ().enabled || menu.system.activeSelf);
		Engine.Run (1.5f);
		Assert.Equal ("30", menu.Score.text);
		Assert.True (menu.Score.GetComponent<Animator> ().enabled && menu.system.activeSelf);
	}

	[Theory, InlineData (1, "Endless"), InlineData (2, "TimeTrail"), InlineData (3, "test"), InlineData (4, "Fiting")]
	public void PlayingAModeLoadsItsLevelTwoSecondsLater (int mode, string level)
	{
		Main_Menu_Script menu = Menu ();
		Engine.Run (0.02f);
		menu.Play_Game_Button ();
		Assert.True (menu.GameModes.activeSelf && !menu.Main_Menu.activeSelf);
		// Mode three is saved directly. Its expected level is the "test" name that Host's setup
		// loaded, so nothing else may load for it.
		Action[] choose = { menu.Mode_one, menu.Mode_two, () => PlayerPrefs.SetInt ("GameMode", 3), menu.Mode_four };
		choose[mode - 1] ();
		Assert.Equal (mode, PlayerPrefs.GetInt ("GameMode"));
		Assert.Equal (mode != 3, menu.GameModePlayButton.activeSelf);
		Assert.Equal (mode == 2, menu.Env_Selection_Panel.activeSelf && !menu.GameModes.activeSelf);
		menu.GameModePlay ();
		Assert.True (menu.temp_cam.activeSelf && menu.Turbo.activeSelf);
		// 1.9 s after GameModePlay the name is still "test"; 0.2 s later, past two seconds, it is
		// the mode's level.
		Engine.Run (1.9f);
		Assert.Equal ("test", Application.loadedLevelName);
		Engine.Run (0.2f);
		Assert.Equal (level, Application.loadedLevelName);
	}

	[Fact]
	public void PanelsOpenAndClose ()
	{
		Main_Menu_Script menu = Menu ();
		Engine.Run (0.6f);
		menu.On_Press ();
		Assert.True (menu.Info_Panel.activeSelf && !menu.Main_Menu.activeSelf);
		Assert.All (menu.Buttons, b => Assert.False (b.activeSelf));
		menu.On_Press_Back ();
		Assert.False (menu.Info_Panel.activeSelf);
		Engine.Run (0.5f);
		Assert.All (menu.Buttons, b => Assert.True (b.activeSelf));
		menu.Mode_three ();
		Assert.True (menu.PopupSoon.activeSelf);
		menu.ClosePopup ();
		Assert.False (menu.PopupSoon.activeSelf);
		menu.Play_Game_Button ();
		menu.BackGameMode ();
		Assert.True (menu.Main_Menu.activeSelf && !menu.GameModes.activeSelf);
		menu.Shop ();
		Assert.Equal (1, Application.loadedLevel);
	}

	[Fact]
	public void SoundTogglesMuteAndRestore ()
	{
		Main_Menu_Script menu = Menu ();
		menu.Volume_Off ();
		Assert.Equal (0, AudioListener.volume);
		menu.Volume_Off ();
		Assert.Equal (1, AudioListener.volume);
		menu.Music_Off ();
		Assert.False (menu.on_Off_Music.activeSelf);
		menu.Music_Off ();
		Assert.True (menu.on_Off_Music.activeSelf);
	}

	[Theory, InlineData ("Endless", 1), InlineData ("Geraj", 0)]
	public void BannerShowsExceptInGeraj (string level, int banners)
	{
		Application.LoadLevel (level);
		new GameObject ("Admob").AddComponent<admobdemo> ();
		Engine.Run (0.02f);
		Assert.Equal (banners, Count ("banner SmartBanner at position " + AdPosition.BOTTOM_CENTER));
		Assert.Equal (banners, Count ("handler onAdmobBannerEvent---onAdLoaded"));
	}

	[Fact]
	public void InterstitialShowsAtOnceWhenReadyElseLoadsAndShowsOnTheLoadEvent ()
	{
		Admob.Instance ().loadInterstitial ();
		admobdemo ads = new GameObject ("Admob").AddComponent<admobdemo> ();
		Engine.Run (0.02f);
		ads.ShowInterstitial ();
		Assert.Equal (1, Count ("interstitial shown"));
		Assert.Equal (0, Count ("handler onAdmobEvent"));
		ads.ShowInterstitial ();
		Assert.Equal (1, Count ("handler onAdmobEvent---onAdLoaded"));
		Assert.Equal (2, Count ("interstitial shown"));
	}
}
