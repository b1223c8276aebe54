/*
 * Bobs the object along local Y, between its start height and 2.5 units above it.
 */
using UnityEngine;

public class ArrowEffect : MonoBehaviour {
	float yPos;

	void Start() {
		yPos = transform.localPosition.y;
	}

	void Update() {
		transform.localPosition = new Vector3(transform.localPosition.x, yPos + Mathf.PingPong (Time.time * 6, 2.5f), transform.localPosition.z);
	}
}
