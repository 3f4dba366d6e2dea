/*
 * Shows a pulsing prompt in the lower right with a black shadow copy, built at runtime from static
 * fields. ShowExit creates the two text objects and a host object, then starts Animate on the
 * host. Animate pulses the white text three times and then destroys both texts and the host.
 * isWaitting is true while the prompt is up. End sets block, so later ShowExit calls return at
 * once, and it removes the texts.
 */
using UnityEngine;
using System.Collections;

public class EscapePress : MonoBehaviour{

	static public Font font;
	static public bool isWaitting;
	static public GameObject[] objs = new GameObject[2];
	static public bool block;
	static public GameObject thisObj;
	/// <summary>
	/// Statics let any script call ShowExit; the created host object carries this component so
	/// Animate can run as a coroutine through SendMessage, and goes when Animate ends.
	/// </summary>
	static public void ShowExit () {

		if (block) return;

		thisObj = new GameObject();
		thisObj.AddComponent(typeof(EscapePress));

		isWaitting = true;

		objs[0] = new GameObject();
		// The z values of 10 and 9 set the draw order of the two texts, keeping the white one over
		// the shadow.
		objs[0].transform.position = new Vector3(1,0,10);
		objs[1] = new GameObject();
		objs[1].transform.position = new Vector3(1,0,9);

		objs[0].AddComponent(typeof(GUIText));
		objs[1].AddComponent(typeof(GUIText));

		objs[0].guiText.text = TextList.GetText(16);
		objs[1].guiText.text = TextList.GetText(16);

		objs[0].guiText.anchor = TextAnchor.LowerRight;
		objs[1].guiText.anchor = TextAnchor.LowerRight;

		objs[0].guiText.font = font;
		objs[1].guiText.font = font;
		
		objs[0].guiText.fontSize = 24;
		objs[1].guiText.fontSize = 24;

		objs[0].guiText.color = Color.white;
		objs[1].guiText.color = Color.black;

		// The shadow is shifted one pixel left and one pixel up from the white text.
		objs[1].guiText.pixelOffset = new Vector2(objs[1].guiText.pixelOffset.x-1,objs[1].guiText.pixelOffset.y+1);

		thisObj.SendMessage("Animate");
	}

	public IEnumerator Animate() {
		float factor;
		for (int y = 0; y < 3; y++) {
			for(int i = 0;i<20;i++) {
				yield return new WaitForFixedUpdate();
				// The first loop takes brightness from 1.0 to 0.525 and the second from 0.5 to
				// 0.975. Each pulse takes 40 fixed steps.
				factor = 1- i*0.025f;
				objs[0].guiText.color = new Color(factor,factor,factor,1);
			}

			for(int i=0;i<20;i++) {
				yield return new WaitForFixedUpdate();
				factor = 0.5f+i*0.025f;
				objs[0].guiText.color = new Color(factor,factor,factor,1);
			}
		}

		Destroy (objs[0].gameObject);
		Destroy (objs[1].gameObject);
		isWaitting = false;
		Destroy (gameObject);
	}

	static public void End() {
		// block is set before the texts are removed, so no new prompt can be built after End.
		block = true;
		Destroy (objs[0].gameObject);
		Destroy (objs[1].gameObject);
		isWaitting = false;		
	}
}
