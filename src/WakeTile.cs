/*
 * Makes this tile visible, swaps the material on the light object, and sets the tile's ID to 0 by
 * message.
 */
using System;
using UnityEngine;

[System.Serializable]
public class WakeTile : MonoBehaviour {
	
	public GameObject lightref;
	public Material newLightMat;
	
	public virtual void Wake() {
		renderer.enabled=true;
		lightref.renderer.material=newLightMat;
		gameObject.SendMessage("SetID",0);
	}
	
	
}
