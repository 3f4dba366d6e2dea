/*
 * Loops the GUIText alpha down to minAlpha and back up to maxAlpha in steps of 0.02, waiting speed
 * seconds between steps.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;

[System.Serializable]
public class TextFadeAnimconfigurable : MonoBehaviour
{
	public float minAlpha;
	public float maxAlpha;
	public float speed;
	public virtual void  Start (){
		StartCoroutine(Fade());
	}
	
	public virtual IEnumerator Fade (){
		while(true)	{
			
			yield return new WaitForFixedUpdate ();
			
			// The loop exits only once alpha passes the bound, so it can overshoot by up to 0.02.
			// With minAlpha 0.3, an alpha of 0.31 steps to 0.29 and stops there.
			while(guiText.color.a > minAlpha) {
				float alpha = guiText.color.a - 0.02f;
				Color color = guiText.color;	
				color.a = alpha;
				guiText.color = color;
				yield return new WaitForSeconds (speed);
			}
			
			yield return new WaitForFixedUpdate ();
			
			while(guiText.color.a < maxAlpha) {
				float alpha = guiText.color.a + 0.02f;
				Color color = guiText.color;	
				color.a = alpha;
				guiText.color = color;
				yield return new WaitForSeconds (speed);
			}
			
		}
	}
	
	public virtual void  Main (){
	}
}
