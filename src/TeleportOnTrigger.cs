/*
 * Handles a trigger that either loads another scene or moves the player to objetive. Along the way
 * it can play a sound, fade the screen, change the background colour, and freeze mouse look and
 * movement. GlobalVariables.isTeleporting works as a shared lock, so any trigger entered while it
 * is set does nothing. If ignoreGlobalTeleVar is set, this trigger does not take the lock, though
 * both branches still clear it at the end.
 */
using UnityEngine;
using System.Collections;

public class TeleportOnTrigger : MonoBehaviour {
	public AudioClip sound;
	public	GameObject objetive;
	public	bool changeBackGround;
	public Color newBackground;
	public string targetMap;
	public int fadeTime;
	public bool freezeCam;
	public bool freezeMove;
	public bool ignoreGlobalTeleVar;
	public bool UnlockMoveAfter;
	

	/// <summary>
	/// By default targetMap is empty, which selects the in-scene move, and both look and movement
	/// are frozen during the trip.
	/// </summary>
	public TeleportOnTrigger() {
		targetMap = string.Empty;
		freezeCam = true;
		freezeMove = true;
	}
	public virtual IEnumerator OnTriggerEnter( Collider other ) {
		Debug.Log("Hizo trigger");
		// Any collider fires this, since no tag is checked.
		if (GlobalVariables.isTeleporting == false) {

			if (ignoreGlobalTeleVar == false) {
				GlobalVariables.isTeleporting = true;
			}
			if (sound != null) {
			Camera.main.audio.PlayOneShot(sound);
			}
			if (targetMap != string.Empty) {
				// desvanecer la		
				StartCoroutine(Msc.Fade(fadeTime,false));
				MapMusic.Atenuar();


			}else if (fadeTime != 0) {
				StartCoroutine(Msc.Fade(fadeTime,true));
			}
			if (freezeCam) {
				Msc.EnableMouseLook(false);
			}
			if (freezeMove) {
				Msc.EnableMovement(false);
			}
			yield return new WaitForSeconds(fadeTime);

			if(changeBackGround) {

				Camera.main.backgroundColor = newBackground;
			}
			// Before the scene loads, the lock is released, CheckpointNumber is reset to 0, and
			// the inventory and notes are saved.
			if (targetMap != string.Empty) {
				// Ir a la escena de destino
				GlobalVariables.isTeleporting = false;
				PlayerPrefs.SetInt("CheckpointNumber",0);
				Menus.SaveInventory();
				Menus.SaveNotes();
				Application.LoadLevel(targetMap);
			}else {
				// transladar al personaje
				Camera.main.transform.parent.position = objetive.transform.position + new Vector3(0,0.8f,0);


				// desvanecer la imagen que cubre
				if (fadeTime != 0) {
					StartCoroutine(Msc.DesFade(fadeTime));
				}
				yield return new WaitForSeconds(1);
				Msc.EnableMouseLook(true);
				// Mouse look is always restored, but movement comes back only when UnlockMoveAfter
				// is true.
				Msc.EnableMovement(UnlockMoveAfter);
				GlobalVariables.isTeleporting = false;
			}
		}
	}
}
