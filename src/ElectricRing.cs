/*
 * Plays a chain of shocks by sending "Shock" to each of eight nodes in index order, 0.1 s apart,
 * while Msc.ShockFade runs alongside. Each ElectricRingNode registers itself in the static childs
 * array during its Awake.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class ElectricRing : MonoBehaviour
{
	/// <summary>
	/// Static and shared by every ring. All eight slots must be filled by nodes before Sound
	/// reaches them.
	/// </summary>
	[NonSerialized]
	public static GameObject[] childs = new GameObject[8];

	public ElectricRing()
	{
	}

	public virtual void Start()
	{
		base.StartCoroutine_Auto(Sound());
		base.StartCoroutine_Auto(Msc.ShockFade());
	}

	public virtual IEnumerator Sound()
	{
		yield return new WaitForSeconds(0.1f);
		int x = 0;
		while (x < 8)
		{
			childs[x].SendMessage("Shock", null);
			yield return new WaitForSeconds(0.1f);
			x++;
		}
	}

	public virtual void Main()
	{
	}
}
