/*
 * Fades a GUITexture by 0.5/time per fixed step, then destroys it: with time 10, alpha 1.0 ends at
 * 0.5.
 */
using UnityEngine;
using System.Collections;

public class FadeKill : MonoBehaviour{
	public void Fade(int time) {
		StartCoroutine(FadeB(time));
	}

	public IEnumerator FadeB(int time) {
		Debug.Log("entro en fade");
		for (int x = 0; x < time; x++) {
			Debug.Log("esta en el ciclo fade");
			yield return new WaitForFixedUpdate();
			float alfa = guiTexture.color.a-0.5f/time;
			Color mate = guiTexture.color;
			mate.a = alfa;
			guiTexture.color = mate;
		}
		Destroy (gameObject);
	}
	
}
