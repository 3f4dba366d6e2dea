/*
 * Each time the player enters, it lowers the map music, waits 3 seconds, then starts the "wind"
 * track. Unity runs the IEnumerator form of OnTriggerEnter as a coroutine.
 */
using UnityEngine;
using System.Collections;

public class OnTriggerChangeMusic : MonoBehaviour {
	public IEnumerator OnTriggerEnter (Collider other) {
		if (other.tag == "Player") {
			MapMusic.Atenuar();
			yield return new WaitForSeconds(3);
			StartCoroutine(MapMusic.SetMusic("wind", 1));
		}
	}

}
