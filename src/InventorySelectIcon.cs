/*
 * Keeps the selection marker over the current slot at 32 pixels per slot, so slot 3 puts it at x
 * 96.
 */
using UnityEngine;

public class InventorySelectIcon : MonoBehaviour{
	public void Update() {
		Rect inset = guiTexture.pixelInset;
		inset.x = Menus.curInvSlot*32;
		guiTexture.pixelInset = inset;
	}
}
