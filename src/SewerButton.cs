/*
 * Shared by every sewer button, the static lock allows only one press at a time. A press
 * broadcasts its number to the parent and all the parent's children as a row or column rotation.
 * It then lowers the button 0.03 units for half a second.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SewerButton : MonoBehaviour {

	
	public bool filaOColumna;
	public int numero;
	
	public static bool @lock;
	
	
	
	public virtual void Start () {
		@lock=false;
		
	}
	
	public virtual IEnumerator Use (int item) {
		if(!@lock) {
		@lock=true;
		transform.parent.audio.PlayOneShot((AudioClip)Resources.Load("sounds/EngineRotRoom",typeof(AudioClip)));

		if(filaOColumna) {
			transform.parent.BroadcastMessage("RotateFilas",numero);
		} else {
			transform.parent.BroadcastMessage("RotateColumnas",numero);
		}
		
		Vector3 newPosition= transform.localPosition;
		newPosition.y=transform.localPosition.y-0.03f;
		transform.localPosition=newPosition;
		
		// The lock is released by timer after this wait. It does not wait for the rooms to finish
		// turning.
		yield return new WaitForSeconds(0.5f);
		
		Vector3 newPosition2= transform.localPosition;
		newPosition2.y=transform.localPosition.y+0.03f;
		transform.localPosition=newPosition2;
		@lock=false;
		}
		
		
	}

}
