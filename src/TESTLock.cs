/*
 * Each frame shows either lockInv or superLock as text, chosen by lala.
 */
using UnityEngine;

public class TESTLock : MonoBehaviour{
	public bool lala;
	public void Update() {
		if (lala) guiText.text = "lockInv = "+Menus.lockInv;
		else guiText.text = "superLock = "+Menus.superLock;
	}
}
