/*
 * Moves this object toward Spawnner_Cube every frame, while chained Invoke calls raise the speed
 * from 45 to 54 at 10 s, 75 at 20 s and 81 at 40 s.
 */
using UnityEngine;

public class Spawnner_Obj_Move : MonoBehaviour
{
    public GameObject Spawnner_Cube;
    float speed = 45;

    // Use this for initialization
    void Start ()
    {
        Invoke ("first", 10f);
    }

    void first()
    {
        speed = 54f;
        Invoke ("sec", 10f);
        Debug.Log ("2nd");
    }

    void sec()
    {
        Debug.Log ("3n\rd");
        speed = 75f;
        Invoke ("third", 20f);
    }
    void third()
    {
           speed = 81f;

    }
    // Update is called once per frame
    void Update ()
    {
        float step = speed * Time.deltaTime;
        // MoveTowards never overshoots the target, so the object settles on the cube.
        transform.position = Vector3.MoveTowards (transform.position, Spawnner_Cube.transform.position, step);
    }
}
