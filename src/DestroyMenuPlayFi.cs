/*
 * Removes this object at start unless GlobalVariables reports the game as won.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class DestroyMenuPlayFi : MonoBehaviour
{
    public virtual void Start()
	{
		if (GlobalVariables.WonGame() != true)
			UnityEngine.Object.Destroy(this.gameObject);
	}
	public virtual void Main()
	{
	}
}
