/*
 * Switches the object held in textReference on whenever ShowText is called.
 */
using System;
using UnityEngine;
using UnityScript.Lang;


[Serializable]
public class ApplyResTeextFix : MonoBehaviour
{
	public GameObject textReference;
    public virtual void ShowText()
	{
		this.textReference.active = true;
	}
	public virtual void Main()
	{
	}
}
