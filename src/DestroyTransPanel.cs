using UnityEngine;

public class DestroyTransPanel : MonoBehaviour {

// Use this for initialization
void Start () {
	// Keeps the panel only while translatorMode is true.
	if (!TRANSLATOR.translatorMode) {
		Destroy( gameObject );
	}
}
}
