/*
 * Destroys its own GameObject delay whole seconds after it starts.
 */
using UnityEngine;

public class SelfDestruct : MonoBehaviour {
	public int delay;

	public void Start () {
		StartCoroutine(Kill());
	}

	public System.Collections.IEnumerator Kill () {
		yield return new WaitForSeconds (delay);
		Destroy(gameObject);
	}
}
