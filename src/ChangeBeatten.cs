using UnityEngine;

public class ChangeBeatten : MonoBehaviour {
public bool beattenGame;
// Use this for initialization
void Start () {
	// Overwrites EndedGame with 0 or 1 every time this object starts.
	if (beattenGame == false) {
		PlayerPrefs.SetInt("EndedGame", 0);
	} else {
		PlayerPrefs.SetInt("EndedGame", 1);
	}
}

// Update is called once per frame
void Update () {
	
}
}
