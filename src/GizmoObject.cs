using UnityEngine;

public class GizmoObject : MonoBehaviour {

    public Color GColor = Color.white;
    public float GSize = 1f;

    void OnDrawGizmos() {
        Gizmos.color = GColor;

        // The ray points forward and is half a unit long.
        Vector3 vectorTransform = transform.TransformDirection(Vector3.forward) / 2;
        Gizmos.DrawRay(transform.position, vectorTransform);

        // Matrix and cube size both scale by GSize, so GSize 2 draws a 4-unit cube.
        Matrix4x4 rotationMatrix = Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one * GSize);
        Gizmos.matrix = rotationMatrix;
        Gizmos.DrawCube(Vector3.zero, Vector3.one * GSize);
    }
}
