/*
 * Spawns coins at coins_position from five self-repeating Invoke timers: four use prefeb_coins and
 * the fifth uses prefeb_coins_last. Each timer repeats at its own first delay, so the spawns drift
 * apart; timer one fires at 9 and 18 seconds, timer five at 9.4 and 18.8.
 */
using UnityEngine;

public class coins_instantiate : MonoBehaviour {

	public GameObject prefeb_coins;
	public GameObject prefeb_coins_last;
	public GameObject coins_position;

	void Start () 
	{
		Invoke ("Coin_Spawnner_one", 9f);
		Invoke ("Coin_Spawnner_two", 9.1f);
		Invoke ("Coin_Spawnner_three", 9.2f);
		Invoke ("Coin_Spawnner_four", 9.3f);
		Invoke ("Coin_Spawnner_five", 9.4f);
	}
	
	void Update ()
	{
	
	}

	void Coin_Spawnner_one()
	{
		// Rescheduling first keeps the timer alive even if Instantiate throws.
		Invoke ("Coin_Spawnner_one", 9f);
		Instantiate (prefeb_coins, coins_position.transform.position, Quaternion.identity);
	}

	void Coin_Spawnner_two()
	{
		Invoke ("Coin_Spawnner_two", 9.1f);
		Instantiate (prefeb_coins, coins_position.transform.position, Quaternion.identity);
	}

	void Coin_Spawnner_three()
	{
		Invoke ("Coin_Spawnner_three", 9.2f);
		Instantiate (prefeb_coins, coins_position.transform.position, Quaternion.identity);
	}
	void Coin_Spawnner_four()
	{
		Invoke ("Coin_Spawnner_four", 9.3f);
		Instantiate (prefeb_coins, coins_position.transform.position, Quaternion.identity);
	}

	void Coin_Spawnner_five()
	{
		Invoke ("Coin_Spawnner_five", 9.4f);
		Instantiate (prefeb_coins_last, coins_position.transform.position, Quaternion.identity);
	}
}
