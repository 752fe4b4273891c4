/*
 * Moves this object each frame toward the scene object named "left_obj", at most speed units per
 * second.
 */
using UnityEngine;

public class chaseL : MonoBehaviour {


    public GameObject target;
    public float speed;

	void Start ()
    {
        target = GameObject.Find("left_obj");
    }
	
	void Update () 
	{
        float step = speed * Time.deltaTime;
        transform.position = Vector3.MoveTowards(transform.position, target.transform.position, step);
    }
}
