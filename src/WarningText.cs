/*
 * Shows a warning text that fades in after one second; the shadow copy jitters around its start
 * offset each frame, while the main copy pulses forever and, after 10 seconds, starts Msc.Fade and
 * loads "Menu".
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class WarningText : MonoBehaviour {

	public bool isShadow;
	private int[] pos= new int[2];

	public void Start () {
		guiText.text="<i>Seizure warning: Jumpscares</i>.\n\nThis game may contain disturbing images\n unsuitable for sensitive audiences.\n All themes are fictional and not related \n with real life events.\n\n\n\n\nEarly Access Version.";
		if (isShadow){
			pos[0]=(int)guiText.pixelOffset.x;
			pos[1]=(int)guiText.pixelOffset.y;
		}
		else{
			StartCoroutine(Msc.DesFade(2));
			StartCoroutine(TurnBlack());
		}
		StartCoroutine(Fade());
	}

	public void Update () {
		if (isShadow){
			Vector2 offset=guiText.pixelOffset;
			// Random.value in [0,1] gives a shift of -10 to +10 pixels on each axis.
			offset.x=(Random.value-0.5f)*20+pos[0];
			guiText.pixelOffset=offset;
			offset=guiText.pixelOffset;
			offset.y=(Random.value-0.5f)*20+pos[1];
			guiText.pixelOffset=offset;
		}
	}

	public IEnumerator Fade () {
		yield return new WaitForSeconds(1);
		// Forty steps of 0.025 raise alpha by 1, so from alpha 0 it ends at 1.
		for (int i=0; i<40;i++){
			yield return new WaitForFixedUpdate();
			float alpha=guiText.color.a + 0.025f;
			Color col=guiText.color;
			col.a=alpha;
			guiText.color=col;
		}
		if (!isShadow){
			while(true){
				// Each pulse lowers alpha by 0.35 over 14 fixed steps, then raises it by the same
				// amount, so the net change per cycle is zero.
				for (int i=0; i<7;i++){
					yield return new WaitForFixedUpdate();
					yield return new WaitForFixedUpdate();
					float alpha=guiText.color.a-0.05f;
					Color col=guiText.color;
					col.a=alpha;
					guiText.color=col;
				}
				yield return new WaitForFixedUpdate();
				for (int i=0; i<7;i++){
					yield return new WaitForFixedUpdate();
					yield return new WaitForFixedUpdate();
					float alpha=guiText.color.a+0.05f;
					Color col=guiText.color;
					col.a=alpha;
					guiText.color=col;
				}
				yield return new WaitForFixedUpdate();
			}
		}
	}

	public IEnumerator TurnBlack () {
		yield return new WaitForSeconds(10);
		StartCoroutine(Msc.Fade(2, false));
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Menu");
	}
}
