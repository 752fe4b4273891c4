/*
 * Moves this object each frame toward the scene object named "right_obj", at most speed units per
 * second.
 */
using UnityEngine;

public class chaseR : MonoBehaviour {



    public GameObject target;
    public float speed;

	void Start ()
    {
        target = GameObject.Find("right_obj");

    }
	
	void Update () 
	{
        float step = speed * Time.deltaTime;
        transform.position = Vector3.MoveTowards(transform.position, target.transform.position, step);
    }
}
