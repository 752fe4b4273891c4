/*
 * Runs an enemy that, once enabled, turns around and starts its attack animation. Two
 * self-rescheduling Invoke loops then drive it: one takes 10 from the shared player_power every
 * second and flashes a "text"-tagged object's Animator, and one checks a PlayerPrefs flag every
 * 0.1 seconds to count hits on the enemy.
 */
using UnityEngine;

public class move_to_player : MonoBehaviour {
    public GameObject text;

    public Animator anim;

    public float Enemy_power;

    void OnEnable()
    {
        text = GameObject.FindWithTag("text");

        Invoke("E_dam", 0);
        Enemy_power = 5;
        Invoke("PLayer_Damage", 0);

        transform.Rotate(0, -180, 0);
        anim = gameObject.GetComponent<Animator>();
        anim.SetBool("Ride", false);
        anim.SetBool("L_Attack", true);
    }

    void Update()
    {
        Debug.Log("E_Power" + Enemy_power);
        // Checked every frame, so "g_over" is set again on each frame while player power stays at
        // or below zero.
        if (play_clipofdeath.player_power <= 0)
        {
            Invoke("Missio_Fail", 0);
        }
    }

    void anim_text_false()
    {
        Debug.Log("sads");
        text.GetComponent<Animator>().enabled = false;
    }

    void Missio_Fail()
    {
        PlayerPrefs.SetInt("g_over", 1);
        Debug.Log("Missio_Fail");
    }

    void PLayer_Damage()
    {
        play_clipofdeath.player_power = play_clipofdeath.player_power - 10;
        text.GetComponent<Animator>().enabled = true;

        // Turns the text animation off after 0.7 seconds, before the next damage tick at 1 second.
        Invoke("anim_text_false", 0.7f);

        Invoke("PLayer_Damage", 1f);
    }

    void Hide_Enmey()
    {
        Destroy(gameObject);
    }

    void remove_scripts()
    {
        GetComponent<move_to_player>().enabled = false;
    }

    void E_dam()
    {
        // Rescheduled first so polling continues whichever branch runs. Resetting the flag to 0
        // counts each hit once.
        Invoke("E_dam", 0.1f);
        if (PlayerPrefs.GetInt("E_Damge") == 2)
        {
            Enemy_power = Enemy_power - 1;
            PlayerPrefs.SetInt("E_Damge", 0);
            // Starting from 5, the fifth hit reaches 0. The crash animation plays, this script is
            // disabled after 1 second, and the object is destroyed after 2 seconds.
            if (Enemy_power <= 0)
            {
                anim.SetBool("crash", true);
                anim.SetBool("L_Attack", false);
                Invoke("remove_scripts", 1f);
                Invoke("Hide_Enmey", 2);
            }
        }
    }
}
