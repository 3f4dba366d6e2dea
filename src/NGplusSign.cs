/*
 * Waits until the end of the first frame, then appends a red rich-text plus sign to the label's
 * existing text once.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class NGplusSign : MonoBehaviour
{
	public NGplusSign(){}

	public virtual void Start()
	{
		StartCoroutine_Auto(AddPlus());
	}

	public virtual IEnumerator AddPlus()
	{
		yield return new WaitForEndOfFrame();
		guiText.text = RuntimeServices.op_Addition(guiText.text, "<color=#aa0000>+</color>");
	}

	public virtual void Main()
	{
	}
}
