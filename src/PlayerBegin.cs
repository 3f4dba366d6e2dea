/*
 * On Start, disables and then re-enables player movement.
 */
using UnityEngine;
using System;

[System.Serializable]
public class PlayerBegin : MonoBehaviour
{
	public virtual void Start()
	{
		
		Msc.EnableMovement(false);
		Msc.EnableMovement(true);
		

	}
}
