/*
 * Runs the level timeline and the health readout. Start flashes the two ready_Go objects, sets the
 * static player_power to 100 and enters stage one; enemies and pickups change player_power
 * directly. Each stage stores its number under "Resume", shows only its own texts entry, turns on
 * a particle object from stage two on, and raises Time.timeScale from 1.2 up to 1.8. Update shows
 * player_power while it is non-negative and enables the AudioSource once "g_over" is 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class play_clipofdeath : MonoBehaviour {

	AudioSource audio_source;
	public Text power_health;
    public static float player_power;

	public GameObject[] ready_Go;

	public GameObject[] texts;
	public GameObject[] Particles;

	void Start ()
	{
		ready_Go [0].SetActive (true);
		Invoke ("Show_GO", 1f);

        player_power = 100;
        Invoke("Stage_one", 0f);
        
    }


    void Show_GO()
	{
		ready_Go [0].SetActive (false);
		ready_Go [1].SetActive (true);
		Invoke ("Hide_GO", 1.5f);
	}

	void Hide_GO()
	{
		ready_Go [1].SetActive (false);
	}

	void Stage_one()
	{
        PlayerPrefs.SetInt("Resume", 1);
        texts [0].SetActive (true);
        texts [1].SetActive (false);
        texts [2].SetActive (false);
		texts [3].SetActive (false);
		Time.timeScale = 1.2f;
		// Invoke delays run on scaled time, so at a time scale of 1.2 this 172 s arrives after
		// about 143 real seconds.
		Invoke("Stage_two", 172f);
	}
		
	void Stage_two()
	{
        PlayerPrefs.SetInt("Resume", 2);
        Particles [0].SetActive (true);
		texts [0].SetActive (false);
		texts [1].SetActive (true);
		texts [2].SetActive (false);
		texts [3].SetActive (false);
        Invoke("Stage_three", 158f);
		Time.timeScale = 1.4f;
	}
	void Stage_three()
	{
        PlayerPrefs.SetInt("Resume", 3);
        Particles [1].SetActive (true);
		texts [0].SetActive (false);
		texts [1].SetActive (false);
		texts [2].SetActive (true);
		texts [3].SetActive (false);
		Time.timeScale = 1.6f;
        Invoke("Stage_four", 154f);
    }

	void Stage_four()
	{
        PlayerPrefs.SetInt("Resume", 4);
        Particles [2].SetActive (true);
		texts [0].SetActive (false);
		texts [1].SetActive (false);
		texts [2].SetActive (false);
		texts [3].SetActive (true);
		Time.timeScale = 1.8f;
    }

	void Update () 
	{
        if (player_power < 0)
        {
        }
        else
        {
            power_health.text = player_power + string.Empty;
        }
		
		if(PlayerPrefs.GetInt("g_over") == 1)
		{
			transform.GetComponent<AudioSource> ().enabled = true;
		}
	}
}
