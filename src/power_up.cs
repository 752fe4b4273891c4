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
            // Destroying the pickup limits it to one heal. The enemy clamp caps health at 100.
            Destroy(transform.gameObject);

		}

	}
}
