/*
 * Logs each physics step that an "enemy"-tagged collider remains in trigger contact.
 */
using UnityEngine;

public class player_power : MonoBehaviour {

	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}
	void OnTriggerStay(Collider col)
	{
		if(col.transform.tag == "enemy")
		{
            Debug.Log("sjsd");
		}
	}
}
