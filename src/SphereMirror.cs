using UnityEngine;

public class SphereMirror : MonoBehaviour
{
    // Use this for initialization
    void Start ()
    {
        // Flips each U coordinate (0.25 becomes 0.75), mirroring the texture horizontally.
        Vector2[] uvs = transform.GetComponent<MeshFilter> ().mesh.uv;
        for (int i = 0; i < uvs.Length; i++)
            uvs [i] = new Vector2 (1 - uvs [i].x, uvs [i].y);
        // The edited copy must be assigned back, or the mesh keeps its old UVs.
        transform.GetComponent<MeshFilter> ().mesh.uv = uvs;
    }
	
    // Update is called once per frame
    void Update ()
    {
	
    }
}
