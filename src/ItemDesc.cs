/*
 * Shows the selected item's name. While a second item is being picked for combining, it shows the
 * first item's name in bold plus the current one. When other code sets failDelay, it shows red
 * failure text for 0.5 s and then clears failDelay.
 */
using UnityEngine;
using System.Collections;

public class ItemDesc : MonoBehaviour{
	public GameObject thisObj;
	static public bool failDelay = false;
	private bool hold = false;
	public void Update() {
		if (!failDelay) {
			if (Menus.toCombine[0] == -1) 
				guiText.text = LISTAS.ItemNames[Menus.Inventory[Menus.curInvSlot]].ToString();
			else if (Menus.toCombine[1] == -1) 
				guiText.text = "<b>"+LISTAS.ItemNames[Menus.Inventory[Menus.toCombine[0]]].ToString()+"</b> <color=red>+</color> "+LISTAS.ItemNames[Menus.Inventory[Menus.curInvSlot]].ToString();
		} else StartCoroutine(ShowFailed());
	}
	
	public IEnumerator ShowFailed() {
		// hold stops Update from starting another ShowFailed every frame during the delay.
		if (hold) yield break;
		hold = true;
		guiText.color = Color.red;
		guiText.text = TextList.GetText(17);
		yield return new WaitForSeconds(0.5f);
		guiText.color = Color.white;
		failDelay = false;
		hold = false;
	}
}
