/*
 * Shows message 89 each time the player enters this trigger.
 */
using UnityEngine;

public class MEtroLimit : MonoBehaviour {

public void OnTriggerEnter (Collider other) {
	if (other.tag == "Player") Menus.Say(new string[] { TextList.GetText(89) });
}
}
