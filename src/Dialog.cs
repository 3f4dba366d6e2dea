/*
 * Types dialog lines one at a time, character by character: each line is held, then cleared before
 * the next, and the last one fades out. The static fadingObj holds the dialog that has finished
 * typing and is fading, so a new Write or SlowWrite destroys it first. Only one finished dialog
 * stays on screen. Shadow objects mirror their parent's text and alpha.
 */
using UnityEngine;
using System.Collections;

public class Dialog : MonoBehaviour{
	
	private bool isFading;
	static public GameObject fadingObj;
	public bool isShadow;
	
	public void Update() {
		if (isShadow) {
			guiText.text = transform.parent.guiText.text;
			Color shadowColor = guiText.material.color;
			shadowColor.a = transform.parent.guiText.material.color.a;
			guiText.material.color = shadowColor;
		}
	}

	public IEnumerator Write (string[] info) {
		// Removes the previous dialog that is already fading, so its text does not overlap this
		// one.
		if (fadingObj != null) Destroy(fadingObj.gameObject);
		
		guiText.text = string.Empty;
		Debug.Log (info.Length);
		yield return new WaitForSeconds(0.02f);
		string used = string.Empty;

		for(int x = 0; x < info.Length; x++) {
			for(int y = 0; y < info[x].Length; y++) {
				used = used+info[x][y];
				guiText.text = used;
				yield return new WaitForSeconds(TextList.textSpeed);
			}

			// Between lines it waits 1 s and clears the buffer, so each line replaces the one
			// before. The last line stays until the fade.
			if (x+1 < info.Length) {
				yield return new WaitForSeconds(1);
				used = string.Empty;
			}
		}
		// This is set only after typing ends, so a dialog that is still typing is not destroyed by
		// the next call.
		fadingObj = gameObject;
		yield return new WaitForSeconds(1);
		StartCoroutine(Fade());
	}

	public IEnumerator SlowWrite (string[] info) {
		if (fadingObj != null) Destroy(fadingObj.gameObject);
		
		guiText.text = string.Empty;
		Debug.Log (info.Length);
		yield return new WaitForSeconds(0.02f);
		string used = string.Empty;

		for(int x = 0; x < info.Length; x++) {
			for(int y = 0; y < info[x].Length; y++) {
				used = used+info[x][y];
				guiText.text = used;
				// Uses a fixed 0.04 s per character instead of TextList.textSpeed, and waits 2 s
				// between lines.
				yield return new WaitForSeconds(0.04f);
			}

			if (x+1 < info.Length) {
				yield return new WaitForSeconds(2);
				used = string.Empty;
			}
		}
		fadingObj = gameObject;
		yield return new WaitForSeconds(1);
		StartCoroutine(Fade());
	}


	public IEnumerator Fade() {
		// The isFading guard makes a second Fade or FastFade call do nothing, so two loops never
		// drive alpha at once.
		if (!isFading) {
			isFading = true;
			for (int x = 20; x > 0; x--) {
				yield return new WaitForSeconds(0.07f);
				float alfa = x*0.05f;
				Color mate = guiText.material.color;
				mate.a = alfa;
				guiText.material.color = mate;
			}
			Destroy (gameObject);
		}
	}

	public IEnumerator FastFade() {
		if (!isFading) {
			isFading = true;
			// Ten steps 0.01 s apart take alpha from 1.0 to 0.1, and then the object is destroyed.
			for (int x = 10; x > 0; x--) {
				yield return new WaitForSeconds(0.01f);
				float alfa = x*0.1f;
				Color mate = guiText.material.color;
				mate.a = alfa;
				guiText.material.color = mate;
			}
			Destroy (gameObject);
		}
	}

}
