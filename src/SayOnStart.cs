/*
 * Waits delay seconds after Start, then shows text langID once, through Menus.SayEthan when
 * sayEthanOrNormal is set and through Menus.Say otherwise.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SayOnStart : MonoBehaviour 
{
	public int langID;
	public bool sayEthanOrNormal;
	public float delay;
	
	void Start()
	{
	StartCoroutine(Say());
	}
	
	IEnumerator Say()
	{
		yield return new WaitForSeconds(delay);
		if (sayEthanOrNormal)
			Menus.SayEthan(new string[]{TextList.GetText(langID)});
		else
			Menus.Say(new string[]{TextList.GetText(langID)});
	}
	
}
