/*
 * Drives one clickable pause-menu text item whose role is picked by flags: Config(true) makes it
 * continue, SetAsFog makes it a fog toggle, and a first GenSensitivityText call makes it a
 * sensitivity stepper; with none of these set it quits. The label brightens on hover and dims on
 * exit. The static locked flag is shared by every item, so once quitting begins, hover sounds and
 * clicks on all items are ignored during the three-second fade.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PauseMenuOptions : MonoBehaviour{
	private bool continueOrQuit = false;
	static public bool locked = false;
	private bool FogText = false, sensitivity = false;
	
	public void Start () {
		Color textColor = guiText.color;
		textColor.a = .7f;
		guiText.color = textColor;
		// Clears the shared lock whenever an item starts, so a lock left over from an earlier quit
		// does not carry over.
		locked = false;
	}
	
	public void OnMouseEnter () {
		Color textColor = guiText.color;
		textColor.a = 1;
		guiText.color = textColor;
		if (!locked) Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/menuHover", typeof(AudioClip)));
		Debug.Log("locked vale: " + locked);
	}
	
	public void OnMouseExit () {
		Color textColor = guiText.color;
		textColor.a = .7f;
		guiText.color = textColor;
	}
	
	public IEnumerator OnMouseDown () {
		if (!locked) {
			// FogText takes priority, because a continue item that is also marked as fog follows
			// the fog branch.
			if (continueOrQuit && !FogText) {
				Menus.HidePauseMenu();
			}
			else if (FogText) {
				// The label is chosen from volumFog as read after ToggleFog, and the flag is then
				// inverted here.
				VolumetricFog.ToggleFog ();
				if (VolumetricFog.volumFog) {
					guiText.text = TextList.GetText(287) + " " + TextList.GetText(289);
					Menus.Holder[10].guiText.text = guiText.text;
					VolumetricFog.volumFog = false;
					Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/menuCancel", typeof(AudioClip)));
				} else { //switch on
					guiText.text = TextList.GetText(287) + " " + TextList.GetText(288);
					Menus.Holder[10].guiText.text = guiText.text;
					VolumetricFog.volumFog = true;
					Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/menuCancel", typeof(AudioClip)));
				}
			}
			else if (sensitivity) {
				guiText.text = GenSensitivityText();
				Menus.Holder[13].guiText.text = guiText.text;
			}
			else {
				SaveYLoadInput.SaveInput();
				Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/menuSelect", typeof(AudioClip)));
				// Set before the wait so that any click during the fade returns at once.
				locked = true;
				Inventory.exitingLock = true;
				MapMusic.Atenuar();
				StartCoroutine(Msc.Fade(3, false));
				Msc.EnableMouseLook(false);
				Msc.EnableMovement(false);
				yield return new WaitForSeconds(3.0f);
				Application.LoadLevel("Menu");
			}
		}
	}
	
	/// <summary>
	/// The first call only marks the item as sensitivity, writes the current value and returns
	/// null; later calls step cameraSpeed: .025, .05, .075, .1, then up by .1 to 1.0, and above .95
	/// it wraps to .025.
	/// </summary>
	public string GenSensitivityText () {
		
		if (sensitivity) {
			if (GlobalVariables.cameraSpeed > .95f) {
				GlobalVariables.cameraSpeed = .025f;
			}
			else if (GlobalVariables.cameraSpeed < .076f) {
			GlobalVariables.cameraSpeed += .025f;
			}
			else {
			GlobalVariables.cameraSpeed += .1f;
			}
			
			
			Camera.main.SendMessage("SetCameraSpeed", GlobalVariables.cameraSpeed);
		// Shown as Round(speed * 1000) * .1, so .075 reads 7.5% and 1.0 reads 100%.
		return TextList.GetText(34) + ": <" + (Mathf.Round(GlobalVariables.cameraSpeed * 1000) * .1f) +"%>"; 
		}
		else {
			sensitivity = true;
			guiText.text = TextList.GetText(34) + ": <" + (Mathf.Round(GlobalVariables.cameraSpeed * 1000) * .1f) +"%>"; 
			Menus.Holder[13].guiText.text = guiText.text;
			return null;
		}
		
	}
	
	public void Config (bool value) {
		continueOrQuit = value;
	}
	
	public void SetAsFog () {
		FogText = true;
	}
}
