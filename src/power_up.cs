using UnityEngine;

public class power_up : MonoBehaviour {

	void Start ()
    {
	
	}
	
	void OnTriggerEnter(Collider col)
	{
		if(col.transform.tag == "Player")
		{
            play_clipofdeath.player_power += 20;
            // Health is capped at 100 here as well, as not every run has the left enemy's clamp.
            if (play_clipofdeath.player_power > 100)
                play_clipofdeath.player_power = 100;
            // Destroying the pickup limits it to one heal.
            Destroy(transform.gameObject);

		}

	}
}
