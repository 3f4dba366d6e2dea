/*
 * Plays its audio after a random 0–4 second delay. The first collider to enter any instance shows
 * the monster face, plays a hit and kills the player.
 */
using UnityEngine;
using System.Collections;
using System;

public class VoiceAproach : MonoBehaviour {
	
	/// <summary>
	/// Being static, one firing disarms every instance; each Start resets the flag to false.
	/// </summary>
	[NonSerialized] public static bool triggered;

	public virtual IEnumerator Start() {
		triggered = false;
		yield return new WaitForSeconds(UnityEngine.Random.value * 4);
		audio.Play();
	}
	
	public virtual void OnTriggerEnter() {
		if(triggered == false) {
			triggered = true;
			Instantiate((GameObject)Resources.Load("GUI/MonsterFace",typeof(GameObject)),new Vector3(0.5f,0.5f,9),Quaternion.identity);
			Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/PianoHit",typeof(AudioClip)));
			Msc.KillPlayer();
		}
	}
}
