/*
 * Drives the endings gallery. Each object takes a role from ItemType: 0 to 4 are ending
 * thumbnails, 5 is the shared caption label and 6 is a back button. Start turns ItemType into
 * endID, and an ending whose unlock flag is off becomes the shared locked slot, endID 5. The mouse
 * handlers branch on endID alone. Hover swaps in a highlighted thumbnail and writes the ending's
 * text to the caption through the static endNameRef. A click fades out and loads a scene, and the
 * static tmpLock blocks every item until then.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class EndingsMenu : MonoBehaviour
{
	/// <summary>
	/// Role set on each object: 0 to 4 are thumbnails, 5 the caption label and 6 the back button;
	/// values with no branch in Start, 5 included, leave endID at its default 0.
	/// </summary>
	public int ItemType;

	/// <summary>
	/// Key used by the mouse handlers: 0 to 4 pick an unlocked ending, 5 means locked and 6 means
	/// back.
	/// </summary>
	private int endID;

	[NonSerialized]
	public static GameObject endNameRef;

	[NonSerialized]
	public static bool tmpLock;

	public EndingsMenu(){}

	static EndingsMenu()
	{
	}

	public virtual void Awake()
	{
		// Only the back button starts Msc.DesFade, and it does so in Awake, before any Start in
		// the scene runs.
		if (ItemType == 6)
		{
			StartCoroutine_Auto(Msc.DesFade(1));
		}
	}

	public virtual void Start()
	{
		// Clears a lock left by an earlier visit, since static fields outlive scene loads; every
		// instance's Start does this.
		tmpLock = false;
		if (ItemType == 0)
		{
			// Slots map to unlock flags out of order: ItemType 0 reads index 44, 1 reads 41, 2
			// reads 43, 3 reads 45 and 4 reads 42.
			if (Menus.unlockables[44])
			{
				// Appending ItemType builds the path, so ItemType 0 loads UnlockENDThumb0; items 1
				// to 4 follow the same pattern.
				guiTexture.texture = (Texture2D)Resources.Load(RuntimeServices.op_Addition("GUI/Ending/UnlockENDThumb", ItemType), typeof(Texture2D));
				endID = 0;
			}
			else
			{
				// A locked slot becomes endID 5 and shows the shared thumbnail 5, so hover and
				// click no longer know which ending it stands for.
				endID = 5;
				guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb5", typeof(Texture2D));
			}
		}
		else if (ItemType == 1)
		{
			if (Menus.unlockables[41])
			{
				guiTexture.texture = (Texture2D)Resources.Load(RuntimeServices.op_Addition("GUI/Ending/UnlockENDThumb", ItemType), typeof(Texture2D));
				endID = 1;
			}
			else
			{
				endID = 5;
				guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb5", typeof(Texture2D));
			}
		}
		else if (ItemType == 2)
		{
			if (Menus.unlockables[43])
			{
				guiTexture.texture = (Texture2D)Resources.Load(RuntimeServices.op_Addition("GUI/Ending/UnlockENDThumb", ItemType), typeof(Texture2D));
				endID = 2;
			}
			else
			{
				endID = 5;
				guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb5", typeof(Texture2D));
			}
		}
		else if (ItemType == 3)
		{
			if (Menus.unlockables[45])
			{
				guiTexture.texture = (Texture2D)Resources.Load(RuntimeServices.op_Addition("GUI/Ending/UnlockENDThumb", ItemType), typeof(Texture2D));
				endID = 3;
			}
			else
			{
				endID = 5;
				guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb5", typeof(Texture2D));
			}
		}
		else if (ItemType == 4)
		{
			if (Menus.unlockables[42])
			{
				guiTexture.texture = (Texture2D)Resources.Load(RuntimeServices.op_Addition("GUI/Ending/UnlockENDThumb", ItemType), typeof(Texture2D));
				endID = 4;
			}
			else
			{
				endID = 5;
				guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb5", typeof(Texture2D));
			}
		}
		else if (ItemType == 5)
		{
			// Publishes this label so the thumbnails can write their captions to it.
			endNameRef = gameObject;
		}
		else if (ItemType == 6)
		{
			endID = 6;
		}
	}

	public virtual void OnMouseEnter()
	{
		if (tmpLock)
		{
			return;
		}
		// Each ending swaps to its "a" texture and writes text entry 550 plus its endID; for
		// example, endID 2 shows UnlockENDThumb2a and entry 552, and a locked slot shows entry
		// 555.
		if (endID == 0)
		{
			guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb0a", typeof(Texture2D));
			endNameRef.guiText.text = TextList.GetText(550);
		}
		else if (endID == 1)
		{
			guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb1a", typeof(Texture2D));
			endNameRef.guiText.text = TextList.GetText(551);
		}
		else if (endID == 2)
		{
			guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb2a", typeof(Texture2D));
			endNameRef.guiText.text = TextList.GetText(552);
		}
		else if (endID == 3)
		{
			guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb3a", typeof(Texture2D));
			endNameRef.guiText.text = TextList.GetText(553);
		}
		else if (endID == 4)
		{
			guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb4a", typeof(Texture2D));
			endNameRef.guiText.text = TextList.GetText(554);
		}
		else if (endID == 5)
		{
			guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb5a", typeof(Texture2D));
			endNameRef.guiText.text = TextList.GetText(555);
		}
		else if (endID == 6)
		{
			// The back button has no thumbnail; it plays the hover sound and raises its own text
			// to full opacity.
			Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/menuHover", typeof(AudioClip)));
			Color color = guiText.color;
			color.a = 1;
			guiText.color = color;
		}
	}

	public virtual void OnMouseExit()
	{
		if (tmpLock)
		{
			return;
		}
		// Restores the plain texture and empties the shared caption; the back button returns to
		// alpha 0.6.
		if (endID == 0)
		{
			guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb0", typeof(Texture2D));
			endNameRef.guiText.text = string.Empty;
		}
		else if (endID == 1)
		{
			guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb1", typeof(Texture2D));
			endNameRef.guiText.text = string.Empty;
		}
		else if (endID == 2)
		{
			guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb2", typeof(Texture2D));
			endNameRef.guiText.text = string.Empty;
		}
		else if (endID == 3)
		{
			guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb3", typeof(Texture2D));
			endNameRef.guiText.text = string.Empty;
		}
		else if (endID == 4)
		{
			guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb4", typeof(Texture2D));
			endNameRef.guiText.text = string.Empty;
		}
		else if (endID == 5)
		{
			guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/UnlockENDThumb5", typeof(Texture2D));
			endNameRef.guiText.text = string.Empty;
		}
		else if (endID == 6)
		{
			Color color = guiText.color;
			color.a = 0.6f;
			guiText.color = color;
		}
	}

	public virtual IEnumerator OnMouseDown()
	{
		if (tmpLock)
		{
			yield break;
		}
		// Each ending sets tmpLock before its one-second wait, so clicks during the fade are
		// ignored; for example, endID 2 loads IguanaEnding after one second.
		if (endID == 0)
		{
			Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/menuSelect", typeof(AudioClip)));
			tmpLock = true;
			StartCoroutine_Auto(Msc.Fade(1, false));
			MapMusic.Atenuar();
			yield return new WaitForSeconds(1);
			Application.LoadLevel("Caged");
		}
		else if (endID == 1)
		{
			Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/menuSelect", typeof(AudioClip)));
			tmpLock = true;
			StartCoroutine_Auto(Msc.Fade(1, false));
			MapMusic.Atenuar();
			yield return new WaitForSeconds(1);
			Application.LoadLevel("GoodEnding");
		}
		else if (endID == 2)
		{
			Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/menuSelect", typeof(AudioClip)));
			tmpLock = true;
			StartCoroutine_Auto(Msc.Fade(1, false));
			MapMusic.Atenuar();
			yield return new WaitForSeconds(1);
			Application.LoadLevel("IguanaEnding");
		}
		else if (endID == 3)
		{
			Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/menuSelect", typeof(AudioClip)));
			tmpLock = true;
			StartCoroutine_Auto(Msc.Fade(1, false));
			MapMusic.Atenuar();
			yield return new WaitForSeconds(1);
			Application.LoadLevel("BadEndingNGP");
		}
		else if (endID == 4)
		{
			Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/menuSelect", typeof(AudioClip)));
			tmpLock = true;
			StartCoroutine_Auto(Msc.Fade(1, false));
			MapMusic.Atenuar();
			yield return new WaitForSeconds(1);
			Application.LoadLevel("GoodEndingNGP");
		}
		else
		{
			if (endID == 5)
			{
				// Locked slots ignore clicks and leave tmpLock unset.
				yield break;
			}
			if (endID == 6)
			{
				// The back button runs Exit as a separate coroutine, and Exit sets tmpLock itself.
				StartCoroutine_Auto(Exit());
			}
		}
	}

	/// <summary>
	/// Uses a two-second fade and wait, twice as long as an ending click, before it loads the Menu
	/// scene.
	/// </summary>
	public virtual IEnumerator Exit()
	{
		tmpLock = true;
		StartCoroutine_Auto(Msc.Fade(2, false));
		MapMusic.Atenuar();
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Menu");
	}

	public virtual void Main()
	{
	}
}
