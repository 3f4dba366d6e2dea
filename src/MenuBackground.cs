/*
 * Picks the main menu backdrop at Start: ScreenMainNGP if any of unlock flags 41, 42, 43 or 45 is
 * set, otherwise ScreenMain.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class MenuBackground : MonoBehaviour
{
	public MenuBackground(){}

	public virtual void Start()
	{
		if (Menus.unlockables[41] || Menus.unlockables[43] || Menus.unlockables[45] || Menus.unlockables[42])
		{
			guiTexture.texture = (Texture2D)Resources.Load("GUI/ScreenMainNGP", typeof(Texture2D));
		}
		else
		{
			guiTexture.texture = (Texture2D)Resources.Load("GUI/ScreenMain", typeof(Texture2D));
		}
	}

	public virtual void Main()
	{
	}
}
