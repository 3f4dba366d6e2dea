/*
 * Acts as a one-time lever. The first Use shows text 77, plays a sound and swings the lever, then
 * destroys the linked object. Every later Use shows text 121 instead.
 */
using UnityEngine;
using System.Collections;

public class Lever : MonoBehaviour {
private bool activated;
public GameObject obj2destroy;
public void Use (int item)
{
	if (activated == false) {
			// The flag is set before the swing starts, so repeated uses during the animation get
			// the second message.
			activated = true;
			StartCoroutine(Move());
			Menus.Say(new string[] { TextList.GetText(77) });
			audio.PlayOneShot((AudioClip)Resources.Load("sounds/Lever"));
	} else {
		Menus.Say(new string[] { TextList.GetText(121) });
	}
}
public IEnumerator Move()
{
	collider.enabled = false;
	// Swings over 30 physics steps to 174 degrees on x (29×6), with the collider off until the
	// swing ends.
	for (int i = 0; i < 30; i++) {
	yield return new WaitForFixedUpdate();
	transform.localEulerAngles = new Vector3(i*6,0,0);
	}
	collider.enabled = true;
	Destroy(obj2destroy.gameObject);
	
}
}
