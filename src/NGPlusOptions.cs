/*
 * Start, Update and Main have empty bodies, so this component adds no behaviour.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class NGPlusOptions : MonoBehaviour
{
	public NGPlusOptions(){}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
