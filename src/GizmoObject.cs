using UnityEngine;

public class GizmoObject : MonoBehaviour {

    public Color GColor = Color.white;
    public float GSize = 1f;

    void OnDrawGizmos() {
        Gizmos.color = GColor;

        // The ray points forward and is half a unit long.
        Vector3 vectorTransform = transform.TransformDirection(Vector3.forward) / 2;
        Gizmos.DrawRay(transform.position, vectorTransform);

        // The matrix keeps position and rotation at scale one, so the cube is GSize units.
        Matrix4x4 rotationMatrix = Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one);
        Gizmos.matrix = rotationMatrix;
        Gizmos.DrawCube(Vector3.zero, Vector3.one * GSize);
    }
}
