/*
 * Reacts to the inventory item id used on a sink hole by showing texts.
 */
using UnityEngine;

public class ValvePut : MonoBehaviour {// los dos 'huecos' del lavamanos
	
	public GameObject valveObj;
	
	public virtual void Use(int item) {
		switch(item) { default:
			break;
		// Item 0 shows two lines, while ids not listed here do nothing.
		case 0:
			Menus.Say(new string[] { TextList.GetText(60), TextList.GetText(61) });
			break;
		case 5:
			Menus.Say(new string[] { TextList.GetText(64) });
			break;
		case 6:
			Menus.Say(new string[] { TextList.GetText(63) });
			break;
		// Item 17 raises valveObj by 5, removes the item from the inventory, and destroys this
		// hole so it cannot be used again.
		case 17:
			Menus.Say(new string[] { TextList.GetText(62) });
			Vector3 pos =valveObj.transform.position;

			pos.y =valveObj.transform.position.y + 5;
			valveObj.transform.position = pos;
			Menus.RemoveItem(17);
			Destroy(gameObject);
			break;
		}
	}
}
