/*
 * Sets the menu music pitch one fixed-update step after Start: 0.75 if any of unlock flags 41, 42,
 * 43 or 45 is set, otherwise 1.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class MenuMusic : MonoBehaviour
{
	public MenuMusic(){}

	public virtual void Start()
	{
		StartCoroutine_Auto(SetPitch());
	}

	public virtual IEnumerator SetPitch()
	{
		yield return new WaitForFixedUpdate();
		if (Menus.unlockables[41] || Menus.unlockables[43] || Menus.unlockables[45] || Menus.unlockables[42])
		{
			audio.pitch = 0.75f;
		}
		else
		{
			audio.pitch = 1f;
		}
	}

	public virtual void Main()
	{
	}
}
