/*
 * A page-turn arrow for NotesMenu: each click moves one page forward or back, depending on
 * nextOrPrev, and starts Anim. Config lets other code set the direction. Anim plays a hover sound
 * and shows the pressed arrow texture for 0.1 seconds. @lock only keeps these animations from
 * overlapping, while the page change itself runs on every click.
 */
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class gf : MonoBehaviour{
	public bool nextOrPrev;
	/// <summary>
	/// Set while Anim is running, so a second click skips the sound and texture flash.
	/// </summary>
	private bool  @lock;
	
	public virtual void  Start (){
		// Idle alpha is 0.35; OnMouseEnter raises it to 0.5 and OnMouseExit restores it.
		var   color = guiTexture.color;
		color.a = 0.35f;
		guiTexture.color = color;
		@lock = false;
	}
	
	public virtual void  OnMouseEnter (){
		var   color = guiTexture.color;
		color.a = 0.5f;
		guiTexture.color = color;
	}
	
	public virtual void  OnMouseExit (){
		var   color = guiTexture.color;
		color.a = 0.35f;
		guiTexture.color = color;
	}
	
	public virtual void  OnMouseDown (){
		StartCoroutine(Anim());
		if (nextOrPrev)
		{
			NotesMenu.UpdatePage(1);
		}
		else
		{
			NotesMenu.UpdatePage(-1);
		}
	}
	
	public virtual IEnumerator  Anim (){
		if (@lock)
		{
			yield break;
		}
		@lock = true;
		Camera.main.audio.PlayOneShot((AudioClip) Resources.Load("sounds/menuHover", typeof(AudioClip)) );
		if (nextOrPrev)
		{
			guiTexture.texture = (Texture2D) Resources.Load("GUI/ArrowRDw", typeof(Texture2D));
			yield return new WaitForSeconds(0.1f);
			guiTexture.texture = (Texture2D) Resources.Load("GUI/ArrowR", typeof(Texture2D));
		}
		else
		{
			guiTexture.texture = (Texture2D) Resources.Load("GUI/ArrowLDw", typeof(Texture2D));
			yield return new WaitForSeconds(0.1f);
			guiTexture.texture = (Texture2D) Resources.Load("GUI/ArrowL", typeof(Texture2D));
		}
		@lock = false;
	}
	
	public virtual void  Config (bool @bool){
		nextOrPrev = @bool;
	}
	
	public virtual void  Main (){
	}
}
