/*
 * Types a list of lines into a GUIText one character at a time, keeping every line on screen
 * joined by newlines, then waits and fades the text out and destroys its object. A shadow copy
 * mirrors its parent's text and alpha each frame, so it follows the typing and the fade.
 */
using UnityEngine;
using System.Collections;

public class CreditsDialog : MonoBehaviour{
	
	private bool isFading;
	public bool isShadow;
	
	public void Update() {
		if (isShadow) {
			guiText.text = transform.parent.guiText.text;
			// The shadow keeps its own RGB and takes only the parent's alpha.
			Color shadowColor = guiText.material.color;
			shadowColor.a = transform.parent.guiText.material.color.a;
			guiText.material.color = shadowColor;
		}		
	}

	public IEnumerator Write (string[] info) {
		guiText.text = string.Empty;
		Debug.Log (info.Length);
		yield return new WaitForSeconds(0.04f);
		string textm = string.Empty;
		for (int x = 0; x < info.Length; x++) {
			for (int y = 0; y < info[x].Length; y++) {
				textm = textm+info[x][y];
				guiText.text = textm;
				yield return new WaitForSeconds(TextList.textSpeed);
			}

			// A newline goes only between lines, so the last line has none after it.
			if (x+1 < info.Length) textm = textm+"\n";
		}
		yield return new WaitForSeconds(TextList.creditsSpeed[1]);
		StartCoroutine(Fade());
	}

	public IEnumerator Fade() {
		if (!isFading) {
			isFading = true;
			// Twenty steps 0.07 s apart take alpha from 1.0 down to 0.05, about 1.4 s, before the
			// object is destroyed.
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
