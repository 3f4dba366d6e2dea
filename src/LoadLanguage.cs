/*
 * Fills TextList in Awake, ahead of any Start method that reads texts.
 */
using UnityEngine;

[System.Serializable]
public class LoadLanguage : MonoBehaviour 
{
	public virtual void Awake () 
	{
		TextList.SetText();
	}
}
