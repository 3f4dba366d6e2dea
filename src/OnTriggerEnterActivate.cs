/*
 * When a collider tagged Player enters this trigger, it enables the colliders on both targets,
 * optionally fades the map music and optionally destroys its own object.
 */
using UnityEngine;

public class OnTriggerEnterActivate : MonoBehaviour {

public GameObject target1;

public GameObject target2;

public bool activateCollider;

public bool shutMusic;

public bool destroyAfter;

public void OnTriggerEnter (Collider other) {
	if (other.tag == "Player") {
				
				// Both targets must be assigned and must carry a collider.
				target1.collider.enabled = true;
				target2.collider.enabled = true;
				
	
	if (shutMusic == true) {
					MapMusic.Atenuar();
				}
	
	// This destroys the whole game object this component is on, not just the component.
	if (destroyAfter == true) {
		Destroy (this.gameObject);
	}
	}

}
}
