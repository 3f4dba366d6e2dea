/*
 * On its first use, the valve plays a sound and turns one full turn. A coroutine started before
 * that turn shows text 65, raises the bridge and then destroys the barricade. Later uses only show
 * text 66.
 */
using UnityEngine;
using System.Collections;

public class ValveGirar : MonoBehaviour {

	public GameObject bridgeObj;
	public GameObject barricadeObj;
	private bool used;
	
	public virtual void Use(int item) {
		if(!used) {
			// The flag is set before the coroutine starts, so a use during the animation also gets
			// text 66.
			used = true;
			StartCoroutine(Girar());
		}
		else
			Menus.Say(new string[] { TextList.GetText(66) });
	}
	
	public virtual IEnumerator Girar() {
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/HandleRot"));
		StartCoroutine(GrowWater());
		// 120 steps of 3 degrees make one full turn, running alongside GrowWater's 120 steps.
		for(int i = 0; i < 120; i++) {
			yield return new WaitForFixedUpdate();

			Vector3 angles =transform.localEulerAngles;

			angles.x =transform.localEulerAngles.x + 3;
			transform.localEulerAngles = angles;
		}
	}
	
	public virtual IEnumerator GrowWater() {
		Menus.Say(new string[] { TextList.GetText(65) });
		// The bridge rises 120 × 0.05 = 6 units before the barricade is destroyed.
		for(int i = 0; i < 120; i++) {
			yield return new WaitForFixedUpdate();

			Vector3 pos =bridgeObj.transform.position;

			pos.y =bridgeObj.transform.position.y + 0.05f;
			bridgeObj.transform.position = pos;
		}
		Destroy(barricadeObj.gameObject);
	}
}
