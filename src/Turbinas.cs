/*
 * Spins the object 25 degrees per physics step around local y until Stop is called; Stop then
 * fades the audio out.
 */
using UnityEngine;
using System.Collections;

public class Turbinas : MonoBehaviour {
	
	private bool stop;
	
	public virtual void FixedUpdate() {
		if(!stop) {

			Vector3 angles =transform.localEulerAngles;

			angles.y =transform.localEulerAngles.y + 25;
			transform.localEulerAngles = angles;
		}
	}
	
	public virtual IEnumerator Stop() {
		stop = true;
		// Volume drops 0.01 per physics step, so from 1.0 it takes about 95 steps to reach 0.05.
		while(audio.volume > 0.05f) {
			yield return new WaitForFixedUpdate();
			audio.volume = audio.volume - 0.01f;
		}
	}
}
