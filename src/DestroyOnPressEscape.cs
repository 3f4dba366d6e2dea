/*
 * Removes this object in the first frame that the Escape key goes down.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class DestroyOnPressEscape : MonoBehaviour
{
	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
	public virtual void Main()
	{
	}
}
