/*
 * Plays an unlock sound, then swings the lid about its local Y axis, one step per physics update.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SafeBoxTapa : MonoBehaviour {

	/// <summary>
	/// 40 physics steps of 3 degrees swing the lid 120 degrees.
	/// </summary>
	public virtual IEnumerator Open () {
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/DoorUnlock",typeof(AudioClip)));
		for(int i=0; i<40;i++) {
			Vector3 newAngle= transform.localEulerAngles;
			newAngle.y=transform.localEulerAngles.y+3f;
			transform.localEulerAngles=newAngle;
			// Without this wait, all steps would run in one frame and the lid would jump open at
			// once.
			yield return new WaitForFixedUpdate();
		}
		
	}
	
	
}
