/*
 * Runs a countdown for the object carrying it: each frame it subtracts elapsed time, shows the
 * whole seconds in a Text, plays a warning sound at five seconds or less, and at zero shows
 * MissionFail and freezes time half a second later. Entering a trigger named Checkpoint_Cubes adds
 * twelve seconds and plays two sounds, which false_sound switches off two seconds later. Each
 * frame it also stores the distance to LastCube in a static field.
 */
using UnityEngine;
using UnityEngine.UI;

public class Starting_Poistion : MonoBehaviour
{
    public GameObject Strting_Position;
    public GameObject Check_Point_Audio_Source;
    public float timer;
    public Text Time_Show;
    private int  Show_Time;
    public GameObject MissionFail;
    public GameObject Tna_Tan_Sound;
    public GameObject Amazing_sound;
    public GameObject cubes_checkpoint;
    public static float BikesDistanceTarget = 0.0f;
    public GameObject LastCube;
    void Start ()
    {
        
        Debug.Log(timer);
        PlayerPrefs.SetInt ("GameMode", 1);
        if (PlayerPrefs.GetInt ("GameMode") != 1) {
            cubes_checkpoint.SetActive (true);
            Tna_Tan_Sound.SetActive (false);
            Amazing_sound.SetActive (false);
        }
        Time.timeScale = 1;
    }
	
    // Update is called once per frame
    void Update ()
    {
        if (PlayerPrefs.GetInt ("GameMode") == 1) {
            BikesDistanceTarget = (transform.position - LastCube.transform.position ).magnitude;
            timer = timer - Time.deltaTime;
            // The cast truncates toward zero, so a timer of 0.9 and one of -0.5 both show 0, and
            // the zero branch runs for that whole span.
            Show_Time = (int)timer;
            Time_Show.text = Show_Time + "";
            if (Show_Time <= 5)
                Tna_Tan_Sound.SetActive (true);
            else
                Tna_Tan_Sound.SetActive (false);
            if (Show_Time == 0) {
                cubes_checkpoint.SetActive (false);
                Tna_Tan_Sound.SetActive (false);
                MissionFail.SetActive (true);
                Invoke ("stop_bike", 0.5f);
            }
        }
    }

    void stop_bike()
    {
        // With timeScale at 0, deltaTime becomes zero and the timer stops.
        Time.timeScale = 0;
    }

    void false_sound()
    {
        Check_Point_Audio_Source.SetActive (false);
        Amazing_sound.SetActive (false);
    }

    void OnTriggerEnter(Collider col)
    {
        if (col.transform.name == "Checkpoint_Cubes") {
            timer = timer + 12;
            Check_Point_Audio_Source.SetActive (true);
            Amazing_sound.SetActive (true);
            Invoke ("false_sound", 2.0f);
         
        }
    }

}
