/*
 * When an object tagged Player enters this trigger, Enviro2 moves env2 Distance units along its
 * local z axis four seconds later.
 */
using UnityEngine;

public class TRIGGERpLAYER : MonoBehaviour
{
    public GameObject env2;
    public float Distance;
    // Use this for initialization
    void Start ()
    {
        Distance = 14082.268f;
    }

    void OnTriggerEnter(Collider col) 
    {
        if (col.gameObject.tag == "Player") 
        {
            ResetEnvironment ();
        }
    }

    void Enviro2()
    {
        env2.transform.Translate (0, 0, Distance);
    }

   
    void Update ()
    {
	
    }
    void ResetEnvironment()
    {
        Invoke ("Enviro2", 4f);
    }
}
