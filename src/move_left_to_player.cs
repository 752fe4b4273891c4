/*
 * Runs a left-side enemy once it is enabled: it turns 180 degrees and switches its animation from
 * riding to attacking. It then drains the shared play_clipofdeath.player_power by 5 each second
 * while briefly enabling the Animator on the "text"-tagged object. E_dam polls the "E_Damge" flag
 * every 0.1 s and counts each set flag as one hit. At zero enemy power it crashes, this script is
 * disabled after 1 s, and the object is destroyed after 2 s.
 */
using UnityEngine;

public class move_left_to_player : MonoBehaviour {


    public GameObject text;
    public Animator anim;
    public float Enemy_power;

	void OnEnable ()
	{
		

		text = GameObject.FindWithTag ("text");
		Invoke ("E_dam", 0f);
        // A zero-delay Invoke still runs later, so E_dam starts from this 5.
        Enemy_power = 5;
        Invoke("PLayer_Damage", 0f);
		transform.Rotate(0,-180,0);
		anim = gameObject.GetComponent<Animator>();
		anim.SetBool("Ride", false);
		anim.SetBool("L_Attack", true);
		

	}

	void Update () 
	{
        if(play_clipofdeath.player_power <= 0)
        {
            Invoke("Missio_Fail", 0f);
        }

        if (play_clipofdeath.player_power >= 101)
        {
            play_clipofdeath.player_power = 100;
        }

    }

    void Missio_Fail()
    {
        PlayerPrefs.SetInt("g_over", 1);
    }


    void anim_text_false()
    {
        text.GetComponent<Animator>().enabled = false;
    }

    void PLayer_Damage()
    {
        play_clipofdeath.player_power -= 5;
        text.GetComponent<Animator>().enabled = true;
        Invoke("anim_text_false", 0.7f);
        Invoke("PLayer_Damage", 1f);
    }



    void Hide_Enmey()
    {
        Destroy(gameObject);
    }

    void remove_scripts()
    {
        GetComponent<move_left_to_player>().enabled = false;
    }


    void E_dam()
    {
        Invoke("E_dam", 0.1f);

      if(PlayerPrefs.GetInt("E_Damge") == 1)
		{
            Enemy_power = (Enemy_power -1);
            PlayerPrefs.SetInt("E_Damge",0);

            if(Enemy_power <= 0)
            {
                anim.SetBool("crash", true);
                anim.SetBool("L_Attack", false);
                Invoke("remove_scripts", 1f);
                Invoke("Hide_Enmey", 2f);
            }

		}



	}

  

}
