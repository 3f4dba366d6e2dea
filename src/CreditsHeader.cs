/*
 * Shows TextList entry 14 as a header with the cursor hidden, then after 5 seconds fades the
 * text's alpha by 0.01 per fixed update until it reaches zero.
 */
using UnityEngine;
using System;
using System.Collections; 


[System.Serializable]
public class CreditsHeader : MonoBehaviour
{
	public virtual void Start() 
	{
		Screen.showCursor = false;
		
		StartCoroutine_Auto(Msc.DesFade(2));
		StartCoroutine_Auto(Fade());
		
		guiText.text = TextList.GetText(14);
	}

	public virtual IEnumerator Fade() 
	{
		yield return new WaitForSeconds(5);
		while(guiText.color.a > 0)
		{
			Color color = guiText.color;
			// Starting from full opacity, this takes about 100 fixed updates.
			color.a = guiText.color.a - 0.01f;
			guiText.color = color;
			yield return new WaitForFixedUpdate();
		}

	}
}
