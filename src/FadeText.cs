/*
 * Fades the GUIText in over times[0] seconds, holds it for times[1], fades it out over times[2],
 * then destroys its GameObject.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FadeText : MonoBehaviour {

	public float[] times= new float[3];
	
	public void Start () {
		Color c=guiText.color;
		c.a=0;
		guiText.color=c;
		StartCoroutine(FADE());
	}

	public IEnumerator FADE () {
		// Twenty steps of 0.05 take alpha from 0 to 1; with times[0]=1 each step waits 0.05 s.
		for (int i=0; i<20;i++){
			yield return new WaitForSeconds(times[0]/20);
			Color c=guiText.color;
			c.a+=0.05f;
			guiText.color=c;
		}
		yield return new WaitForSeconds(times[1]);
		for (int i=0; i<20;i++){
			yield return new WaitForSeconds(times[2]/20);
			Color c=guiText.color;
			c.a=guiText.color.a-0.05f;
			guiText.color=c;
		}
		Destroy(this.gameObject);
	}
}
