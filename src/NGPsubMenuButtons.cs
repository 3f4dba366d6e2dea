/*
 * Handles one label in a submenu, with its role set by opcion. The label sits at 0.6 alpha and
 * brightens on hover. A click starts a run, applies a resolution, opens Notes or Endings, or
 * cancels. The static ownLock, shared by every such label, blocks input while a choice fades out,
 * and it is cleared just before the new scene loads. Cancel, by click or by Escape, removes the
 * submenu and clears MenuTextShadow.menuLock.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class NGPsubMenuButtons : MonoBehaviour
{
	public menuButtons opcion;

	[NonSerialized]
	public static bool ownLock;

	public NGPsubMenuButtons(){}

	public virtual void Start()
	{
		Color color = guiText.color;
		color.a = 0.6f;
		guiText.color = color;
		// Until the game is won, the NGPStart label is greyed to 0.2 and loses this component, so
		// it stays visible but no longer reacts to the mouse.
		if (!GlobalVariables.WonGame() && opcion == menuButtons.NGPStart)
		{
			Color greyColor = guiText.color;
			greyColor.a = 0.2f;
			guiText.color = greyColor;
			Object.Destroy(this);
		}
	}

	public virtual void OnMouseEnter()
	{
		if (!ownLock)
		{
			Color color = guiText.color;
			color.a = 0.9f;
			guiText.color = color;
			MenuTextShadow.CreateMenuAudio("menuHover");
		}
	}

	public virtual void OnMouseExit()
	{
		if (!ownLock)
		{
			Color color = guiText.color;
			color.a = 0.6f;
			guiText.color = color;
		}
	}

	public virtual IEnumerator OnMouseDown()
	{
		if (ownLock)
		{
			yield break;
		}
		// Any option outside these four counts as a start: Play begins a normal run, and every
		// other value takes the NG+ path.
		if (opcion != menuButtons.Cancel && opcion != menuButtons.ApplyResol && opcion != menuButtons.Notes && opcion != menuButtons.Endings)
		{
			MenuTextShadow.CreateMenuAudio("menuSelect");
			Color color = guiText.color;
			color.a = 1f;
			guiText.color = color;
			guiText.fontSize = 36;
			ownLock = true;
			if (opcion == menuButtons.Play)
			{
				Debug.Log("Inicio partida normal");
				StartCoroutine_Auto(Msc.Fade(3, false));
				Screen.showCursor = false;
				yield return new WaitForSeconds(3);
				// ownLock is static and outlives the scene load, so it is released here before the
				// next scene opens.
				ownLock = false;
				// Both start paths reset the same state: checkpoint 0, an empty inventory and a
				// new 99-slot notes array with slot 0 set to 1. Only gameMode (0 or 1) and the
				// loaded scene differ.
				PlayerPrefs.SetInt("CheckpointNumber", 0);
				Menus.ClearInventory();
				Menus.notes = new int[99];
				Menus.notes[0] = 1;
				GlobalVariables.gameMode = 0;
				GlobalVariables.freedKnifeGuy = 0;
				Application.LoadLevel("NGNormalIntro");
			}
			else
			{
				Debug.Log("Inicio NG+");
				StartCoroutine_Auto(Msc.Fade(3, false));
				Screen.showCursor = false;
				yield return new WaitForSeconds(3);
				ownLock = false;
				PlayerPrefs.SetInt("CheckpointNumber", 0);
				Menus.ClearInventory();
				Menus.notes = new int[99];
				Menus.notes[0] = 1;
				GlobalVariables.gameMode = 1;
				GlobalVariables.freedKnifeGuy = 0;
				Application.LoadLevel("NGPlusIntro");
			}
		}
		else if (opcion == menuButtons.Cancel)
		{
			TempFunctionCancel();
		}
		else if (opcion == menuButtons.ApplyResol)
		{
			ownLock = false;
			MenuTextShadow.menuLock = false;
			// Row currentResIndex of the Resolutions table gives the width in column 0 and the
			// height in column 1. It is always applied full screen, and then the Menu scene is
			// reloaded.
			Screen.SetResolution(ResolutionSelector.Resolutions[ResolutionSelector.currentResIndex, 0], ResolutionSelector.Resolutions[ResolutionSelector.currentResIndex, 1], true);
			SaveYLoadInput.SaveResolutionIndex();
			Application.LoadLevel("Menu");
		}
		else if (opcion == menuButtons.Notes)
		{
			MenuTextShadow.CreateMenuAudio("menuSelect");
			Color color = guiText.color;
			color.a = 1f;
			guiText.color = color;
			guiText.fontSize = 36;
			ownLock = true;
			Debug.Log("MenuNotes");
			StartCoroutine_Auto(Msc.Fade(3, false));
			Screen.showCursor = false;
			yield return new WaitForSeconds(3);
			ownLock = false;
			Application.LoadLevel("Notes");
		}
		else if (opcion == menuButtons.Endings)
		{
			MenuTextShadow.CreateMenuAudio("menuSelect");
			Color color = guiText.color;
			color.a = 1f;
			guiText.color = color;
			guiText.fontSize = 36;
			ownLock = true;
			Debug.Log("Endings");
			StartCoroutine_Auto(Msc.Fade(3, false));
			Screen.showCursor = false;
			yield return new WaitForSeconds(3);
			ownLock = false;
			Application.LoadLevel("Endings");
		}
	}

	public virtual void Update()
	{
		// Only the Cancel button listens for Escape, and not while a chosen option runs.
		if (opcion == menuButtons.Cancel && !ownLock && Input.GetKeyDown(KeyCode.Escape))
		{
			TempFunctionCancel();
		}
	}

	public virtual void TempFunctionCancel()
	{
		MenuTextShadow.CreateMenuAudio("menuCancel");
		// Dims MenuTextShadow.menuOptionRef to alpha 0.5 and frees both locks. It then destroys
		// controlObj[2] and this label's parent object, which removes the submenu.
		Color color = MenuTextShadow.menuOptionRef.guiText.color;
		color.a = 0.5f;
		MenuTextShadow.menuOptionRef.guiText.color = color;
		ownLock = false;
		MenuTextShadow.menuLock = false;
		Destroy(MenuTextShadow.controlObj[2]);
		Destroy(transform.parent.gameObject);
	}

	public virtual void Main()
	{
	}
}
