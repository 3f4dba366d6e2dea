/*
 * Loads the "Parking" scene as soon as this component starts.
 */
using UnityEngine;

[System.Serializable]
public class LoadGame : MonoBehaviour {

	
	public void Start () {
		Application.LoadLevel("Parking");
	}
	
}
