/*
 * On start, forces the language to "en" and then calls TextList.SetText, so the call runs with
 * lang already set.
 */
using UnityEngine;

[System.Serializable]
public class ForceLang : MonoBehaviour {

	public void Start () {
		GlobalVariables.lang = "en";
		TextList.SetText();
	}
}
