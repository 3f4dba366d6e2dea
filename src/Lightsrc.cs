/*
 * Each Activate call swaps the bulb's material between mats[1] and mats[0] and flips state.
 */
using UnityEngine;

public class Lightsrc : MonoBehaviour {

	public GameObject bombilla;
	public Material[] mats = new Material[2];
	public bool state;
	
	public virtual void Activate() {
		if(!state)
			bombilla.renderer.material = mats[1];
		else
			bombilla.renderer.material = mats[0];
		
		state = !state;
	}
}
