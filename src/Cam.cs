/*
 * Moves the camera after a target while keeping the offset it had from that target at start.
 */
using UnityEngine;

public class Cam : MonoBehaviour {

	public Transform target;
	Vector3 pos;
	void Start () {
		pos = transform.position - target.position;
	}
	void Update () {
		// Each frame it closes only 0.5×deltaTime of the remaining gap, so it trails behind.
		transform.position = Vector3.Lerp(transform.position, pos + target.position, 0.5f * Time.deltaTime);
	}
}
