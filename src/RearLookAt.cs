using UnityEngine;

public class RearLookAt : MonoBehaviour {
	public Transform target;
	public Vector3 position;
	void Update () {
		
		Vector3 relativePos = transform.localPosition - target.localPosition;
		
		// the second argument, upwards, defaults to Vector3.up
		Quaternion rotation = Quaternion.LookRotation(relativePos+position);
		transform.localRotation = rotation;
	}
}
