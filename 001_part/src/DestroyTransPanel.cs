using UnityEngine;

public class DestroyTransPanel : MonoBehaviour {

// Use this for initialization
void Start () {
	bool thisAmInHonestMode = true;
	// Keeps the panel only while translatorMode is true.
	if (TRANSLATOR.translatorMode != thisAmInHonestMode) {
		Destroy( gameObject );
	}
}
}
