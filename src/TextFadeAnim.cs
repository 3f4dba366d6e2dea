/*
 * Pulses this object's GUIText opacity forever. Twenty fixed-update steps of 0.025 lower alpha by
 * 0.5, and twenty more raise it back: for example, 1 goes to 0.5 and returns to 1.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;

[System.Serializable]
public class TextFadeAnim : MonoBehaviour
{
	public virtual void  Start (){
		StartCoroutine(Fade());
	}
	
	public virtual IEnumerator Fade (){
		while(true)	
		{
			yield return new WaitForFixedUpdate ();
			
			for(int i = 0; i< 20; i++)	
			{
				float alpha = guiText.color.a - 0.025f;
				Color color = guiText.color;	
				color.a = alpha;
				guiText.color = color;
				yield return new WaitForFixedUpdate ();
			}
			
			yield return new WaitForFixedUpdate ();

			for(int i = 0; i< 20; i++)	
			{
				float alpha = guiText.color.a + 0.025f;
				Color color = guiText.color;	
				color.a = alpha;
				guiText.color = color;
				yield return new WaitForFixedUpdate ();
			}			
		}
	}
	
	public virtual void  Main (){
	}
	
	public TextFadeAnim ()
	{
	}
}
