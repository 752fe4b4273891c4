/*
 * Pulls this object toward coin_flow_cube every frame. A timer that first fires at 9 s and then
 * every 9 s shifts it sideways in local x by -3, then +12, then -7. Off_Coins_All logs every 10 s
 * after the first 20 s.
 */
using UnityEngine;

public class move_to_coins_system : MonoBehaviour {

    public GameObject coin_flow_cube;
    public float speed;

	void Start ()
	{
        Invoke("movement_left", 9f);
        Invoke("Off_Coins_All", 20);
    }
	
	void Update ()
	{
        float step = speed * Time.deltaTime;
        transform.position = Vector3.MoveTowards(transform.position, coin_flow_cube.transform.position, step);
    }


    void movement_left()
    {
        transform.Translate(-3,0,0);
        Invoke("movement_right", 9f);
    }

    void movement_right()
    {
        transform.Translate(12, 0, 0);
        Invoke("movement_center", 9f);
    }

    void movement_center()
    {
        transform.Translate(-7, 0, 0);
        Invoke("movement_left", 9f);
    }

    void Off_Coins_All()
    {
        GameObject.FindWithTag("coins");
        Invoke("Off_Coins_All", 10f);
        Debug.Log("Destroy all coins");
    }


}
