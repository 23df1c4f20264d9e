/*
 * Keeps the last awakened instance in a static field; each override call turns movementEnabled off
 * and moves x by direction × 5 × deltaTime.
 */
using UnityEngine;

public class SimpleMovement : MonoBehaviour {
	public static SimpleMovement instance;
	public bool movementEnabled = true;

	void Awake() {
		instance = this;
	}
	public void OverrideMoveHorizontally(int direction) {
		movementEnabled = false;
		transform.Translate(direction * 5f * Time.deltaTime, 0, 0);
	}
}
