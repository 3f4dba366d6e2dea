/*
 * Removes this object at start unless its flags fit the game state. With beattenGame set, it stays
 * only while the game is not yet won, and not when NGP is also set with gameMode 1. Without
 * beattenGame, it needs gameMode 0 and either NGP or a won game.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class DestroyIf : MonoBehaviour
{
	public bool beattenGame;

	public bool NGP;
    public virtual void Start()
	{
		if (this.NGP != true && this.beattenGame != true && GlobalVariables.WonGame() != true)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.NGP == true && GlobalVariables.gameMode == 1)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		if (this.beattenGame != true)
		{
			if (GlobalVariables.gameMode != 0)
			{
				UnityEngine.Object.Destroy(this.gameObject);
			}
		}else
		{
			if (GlobalVariables.WonGame() == true)
			{
				UnityEngine.Object.Destroy(this.gameObject);
			}
		}
	}
	public virtual void Main()
	{
	}
}
