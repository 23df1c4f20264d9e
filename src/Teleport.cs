/*
 * Moves any object entering this trigger to another Teleport in the shared array, then pushes the
 * character sideways every frame for 0.6 seconds. The destination's flag is cleared on arrival so
 * it doesn't send the object straight back, and is set again when the object leaves it.
 */
using UnityEngine;

public class Teleport : MonoBehaviour {
	public int teleport;
	public Teleport[] teleports;
	public bool movingCharacter;

	private int direction;
    public bool enabled = true;

    void Update() {
		if (movingCharacter) {
			// Runs each frame while movingCharacter is set, using the direction chosen on entry.
			SimpleMovement.instance.OverrideMoveHorizontally(direction);
		}
	}
    private void TurnOffMovement() {
		movingCharacter = false;
		SimpleMovement.instance.movementEnabled = true;
		// Clears held input so it doesn't carry into normal movement.
		Input.ResetInputAxes();
	}
    void OnTriggerEnter2D(Collider2D other) {
        if (enabled)
        {
            // Codes 1 and 2 go right to elements 1 and 0, codes 3 and 4 go left to elements 3 and
            // 2; any other code moves nothing but still starts the push.
            switch (teleport)
            {
                case 1:
                    teleports[1].enabled = false;
                    direction = 1;
                    other.gameObject.transform.position = teleports[1].gameObject.transform.position;
                    break;
                case 2:
                    teleports[0].enabled = false;
                    direction = 1;
                    other.gameObject.transform.position = teleports[0].gameObject.transform.position;
                    break;
                case 3:
                    teleports[3].enabled = false;
                    direction = -1;
                    other.gameObject.transform.position = teleports[3].gameObject.transform.position;
                    break;
                case 4:
                    teleports[2].enabled = false;
                    direction = -1;
                    other.gameObject.transform.position = teleports[2].gameObject.transform.position;
                    break;
            }
            movingCharacter = true;
            Invoke("TurnOffMovement", 0.6f);
        }
	}

    void OnTriggerExit2D(Collider2D other)
    {
        // Re-arms this teleport once the arriving object walks off it.
        enabled = true;
    }
}
