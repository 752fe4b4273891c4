/*
 * Runs the main menu: on start it hides the five menu buttons and reveals them one by one at
 * 0.1-second steps through a chain of Invoke calls, while Update counts the shown coin total up
 * from zero. Picking a game mode stores it in PlayerPrefs under "GameMode". GameModePlay then
 * schedules Play_Game two seconds later, which reads that key back to load the matching scene.
 * Other handlers swap the info panel in and out, mute all audio and toggle a music object.
 */
using UnityEngine;
using UnityEngine.UI;

public class Main_Menu_Script : MonoBehaviour {

	public GameObject Info_Panel;
	public GameObject Main_Menu;
	public GameObject Turbo;
	public GameObject[] Buttons;
	public GameObject Main_Cam;
	public GameObject temp_cam;
	
	private int coin_total;
	private float timer;
	public Text Score;
	private bool show;
	public GameObject system;
	public GameObject on_Off_Music;
	private bool switch_volume_Music_Off;
	private bool switch_volume;
	public GameObject GameModes;
	public GameObject GameModeBackButton;
	public GameObject GameModePlayButton;
	public GameObject Env_Selection_Panel;
	public GameObject PopupSoon;
	public GameObject ClosePopuspBtn;

	
	void Start () {
		// Half a second in, after the first button has appeared, the ad object is looked up by
		// name and asked to show an interstitial.
		Invoke("showins",0.5f);
		GameModePlayButton.SetActive(false);
		GameModes.SetActive(false);
		system.SetActive(false);
		Time.timeScale = 1;
		// GetInt returns 0 when "coin" was never saved, so Update skips the count and shows
		// "system" on the first frame.
		coin_total = PlayerPrefs.GetInt("coin");
		show = true;
		
		Debug.Log(coin_total);
		timer = 0;
		Buttons[0].SetActive(false);
		Buttons[1].SetActive(false);
		Buttons[2].SetActive(false);
		Buttons[3].SetActive(false);
		Buttons[4].SetActive(false);
		Main_Menu.SetActive(true);
		// Buttons 0 to 4 appear at about 0.1, 0.2, 0.3, 0.4 and 0.5 seconds, so Buttons needs at
		// least five entries.
		Invoke("Startup",0.1f);
		
		
		
	}
	void showins() {
		
		GameObject.Find("Admob").GetComponent<admobdemo>().ShowInterstitial();
	}
	public void Shop()
	{
		Application.LoadLevel(1);
	}
	public void Mode_one()
	{
		
		GameModePlayButton.SetActive(true);
		PlayerPrefs.SetInt("GameMode",1);
	}
	public void Mode_two()
	{
		
		Env_Selection_Panel.SetActive(true);
		GameModes.SetActive(false);
		
		GameModePlayButton.SetActive(true);
		PlayerPrefs.SetInt("GameMode",2);
	}
	/// <summary>
	/// No mode is stored here, so GameMode keeps whatever value it held before.
	/// </summary>
	public void Mode_three()
	{
		PopupSoon.SetActive(true);
	
	}
	public void Mode_four()
	{
	
		GameModePlayButton.SetActive(true);
		PlayerPrefs.SetInt("GameMode",4);

	}
	public void GameModePlay()
	{
		temp_cam.SetActive(true);
		Turbo.SetActive(true);
		// If no mode was ever stored, Play_Game reads 0 and loads no scene.
		Invoke("Play_Game",2);
	}
	public void BackGameMode()
	{
		Main_Menu.SetActive(true);
		GameModes.SetActive(false);
	}
	public void Play_Game_Button()
	{
		Main_Menu.SetActive(false);
		GameModes.SetActive(true);

		
		
	}


	void Startup()
	{
		Buttons[0].SetActive(true);
		Invoke("Show_Second_Button",0.1f);
	}
	void Show_Second_Button()
	{
		Buttons[1].SetActive(true);
		Invoke("Show_Third_Button",0.1f);
	}
	void Show_Third_Button()
	{
		Buttons[2].SetActive(true);
		Invoke("Show_Fourth_Button",0.1f);
	}
	void Show_Fourth_Button()
	{
		Buttons[3].SetActive(true);
		Invoke("Show_Fifth_Button",0.1f);
	}
	void Show_Fifth_Button()
	{
		Buttons[4].SetActive(true);
	}
	public void ClosePopup()
	{
		PopupSoon.SetActive(false);
	}
	public void share()
	{
		Application.OpenURL("https://play.google.com/store/search?q=syretor&hl=en");
	}
	
	void Play_Game()
	{
		if(PlayerPrefs.GetInt("GameMode") == 1)
		{
			Application.LoadLevel("Endless");
		}
		else if(PlayerPrefs.GetInt("GameMode") == 2)
		{
			Application.LoadLevel("TimeTrail");
		}
		else if(PlayerPrefs.GetInt("GameMode") == 3)
		{
			Debug.Log("soon");
		}
		else if(PlayerPrefs.GetInt("GameMode") == 4)
		{
			Application.LoadLevel("Fiting");
		}
		else
		{
			
		}
	}
	
	void Update () {



		if(show)
		{
			if (timer < coin_total)
			{
				// The count rises 15 per second, so a total of 60 coins takes about 4 seconds.
				timer += (Time.deltaTime * 15);
				
				Score.text = (int)timer+string.Empty;
				
				Score.GetComponent<Animator>().enabled = false;
				
			}




		}
		else
		{
		}
		// This check runs every frame, even after show turns false.
		if (timer >= coin_total)
		{
			Score.GetComponent<Animator>().enabled = true;
			system.SetActive(true);
			
			show = false;
		}
		
		
		
	}
	public void On_Press () {
	    Buttons[0].SetActive(false);
		Buttons[1].SetActive(false);
		Buttons[2].SetActive(false);
		Buttons[3].SetActive(false);
		Buttons[4].SetActive(false);
		Info_Panel.SetActive(true);
		Main_Menu.SetActive(false);
	}
	public void On_Press_Back () {
		
		Info_Panel.SetActive(false);
		Main_Menu.SetActive(true);
		// Restarts the staggered reveal, because On_Press hid all five buttons.
		Invoke("Startup",0.1f);
		
	}
	public void Volume_Off () {
		// The first press mutes, and the next sets volume to 1, not to any earlier level.
		switch_volume = !switch_volume;
		if (switch_volume)
		{
			AudioListener.volume = 0;
		}
		else
		{
			AudioListener.volume = 1;
		}
	}
	public void Music_Off () {
		// The flag starts false, so the first press hides on_Off_Music.
		switch_volume_Music_Off = !switch_volume_Music_Off;
		if (switch_volume_Music_Off)
		{
			on_Off_Music.SetActive(false);
		}
		else
		{
			on_Off_Music.SetActive(true);
		}
	}
}
