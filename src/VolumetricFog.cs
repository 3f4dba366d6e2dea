/*
 * Keeps a static list of up to 99 fog objects so that one setting can show or hide all of them.
 * Each object registers itself in Start and is hidden at once if volumFog is off. ToggleFog walks
 * the list until the first empty slot.
 */
using UnityEngine;

public class VolumetricFog : MonoBehaviour {
	
	static public GameObject[] fogObjects = new GameObject[99];
	
	static public bool volumFog;
	
	public void Start () {
		if (!volumFog)
			gameObject.active = false;
			
		AddFogRef(gameObject);
	}
	
	static public void AddFogRef (GameObject obj) {
		for (int i = 0; i < 99; i ++) {
			// Once all 99 slots are filled, further objects are not registered.
			if (fogObjects[i] == null) {
				fogObjects[i] = obj;
				break;
			}
		}
	}
	
	/// <summary>
	/// Shows the fog objects when volumFog is false and hides them when it is true; volumFog itself
	/// is not changed here.
	/// </summary>
	static public void ToggleFog () {
		int x = 0;
		
		if (volumFog) {
			x = 0;
			
			for (; x < 99; x ++) {
				if (fogObjects[x] == null)
					break;
				
				fogObjects[x].active = false;
			}
		}
		else {
			x = 0;
			for (; x < 99; x ++) {
				if (fogObjects[x] == null)
					break;
		
				fogObjects[x].active = true;
			}
		}
	}
}
