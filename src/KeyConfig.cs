/*
 * Drives one entry of an options menu: either a key-binding label that captures the next key
 * press, or a button or label for screen resolution, camera speed and Y inversion. All instances
 * share the static isSelecting and currentSelected. Clicking a binding label clears its siblings'
 * highlight and marks it selected, and only that instance's OnGUI then consumes a key event. A
 * captured key is rejected if it is already bound to any of the nine bindings or if UpdateSimbol
 * refuses its name; otherwise it is written to GlobalVariables and saved through SaveYLoadInput.
 * The resolution and speed value labels register themselves in Start as resTextObj and camTextObj,
 * and the arrow buttons and SetUpCamSpeed write to them, so those labels must have started before
 * an arrow is clicked.
 */
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class KeyConfig : MonoBehaviour{
	/// <summary>
	/// Binding label that is waiting for a key; set in OnMouseDown and compared in OnGUI so that
	/// only one label reacts to the key.
	/// </summary>
	[NonSerialized]
	public static GameObject  currentSelected;
	/// <summary>
	/// True from a click on a binding label until the next key event, whether that key is accepted
	/// or rejected; while true, no instance changes color on hover.
	/// </summary>
	[NonSerialized]
	public static bool  isSelecting;
	/// <summary>
	/// Which setting this object shows or edits; chooses the branches taken in Start, OnGUI and
	/// OnMouseDown.
	/// </summary>
	public keyconf inputType;
	/// <summary>
	/// Marks a key-binding label: it can be selected by clicking and gets the label styling in
	/// Start.
	/// </summary>
	public bool  isInputConfig;
	/// <summary>
	/// Resolution value label, registered by its own Start and rewritten by the ResPrev and ResNext
	/// buttons.
	/// </summary>
	[NonSerialized]
	public static GameObject  resTextObj;
	/// <summary>
	/// Camera speed value label, registered by its own Start and rewritten by SetUpCamSpeed.
	/// </summary>
	[NonSerialized]
	public static GameObject  camTextObj;
	
	public virtual void  Start (){
		// Concatenating with the empty string turns the bound KeyCode into its enum name, e.g.
		// "LeftArrow", which UpdateSimbol later matches against.
		switch (inputType)
		{
			case keyconf.W:
				guiText.text = RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputW);
				break;
			case keyconf.A:
				guiText.text = RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputA);
				break;
			case keyconf.S:
				guiText.text = RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputS);
				break;
			case keyconf.D:
				guiText.text = RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputD);
				break;
			case keyconf.E:
				guiText.text = RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputE);
				break;
			case keyconf.Q:
				guiText.text = RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputQ);
				break;
			case keyconf.Z:
				guiText.text = RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputZ);
				break;
			case keyconf.X:
				guiText.text = RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputX);
				break;
			case keyconf.C:
				guiText.text = RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputC);
				break;
			case keyconf.InvertY:
				// Y inversion is stored as text; any value other than "false" shows the second
				// texture.
				if (GlobalVariables.inputInvertY == "false")
				{
					guiTexture.texture = (Texture2D) Resources.Load("Adds/cb1", typeof(Texture2D));
				}
				else
				{
					guiTexture.texture = (Texture2D) Resources.Load("Adds/cb2", typeof(Texture2D));
				}
				break;
			case keyconf.ResText:
				resTextObj = gameObject;
				guiText.text = ResolutionSelector.ReturnResolutionText("Current");
				break;
			case keyconf.CamSpdText:
				camTextObj = gameObject;
				// Shows the speed as a percent rounded to one decimal: 0.125 gives Round(125) *
				// 0.1 = 12.5%.
				camTextObj.guiText.text = RuntimeServices.op_Addition(Mathf.Round(GlobalVariables.cameraSpeed * 1000) * 0.1f, "%");
				break;
		}
		// UpdateSimbol swaps arrow key names for arrow glyphs; its result is ignored here, and it
		// also saves the input settings each time a binding label starts.
		if (isInputConfig)
		{
			UpdateSimbol();
			guiText.color = new Color(1, 1, 1, 0.6f);
			guiText.fontSize = 20;
			guiText.fontStyle = FontStyle.Bold;
		}
	}
	
	public virtual void  OnGUI (){
		if (isSelecting && currentSelected == gameObject)
		{
			Event   e = Event.current;
			if (e.isKey)
			{
				// Kept so that a rejected key can restore the label's previous text.
				var   description = guiText.text;
				Debug.Log(RuntimeServices.op_Addition("Detected key code: ", e.keyCode));
				guiText.color = new Color(1, 1, 1, 0.8f);
				// The key name must be in guiText.text before UpdateSimbol runs, because
				// UpdateSimbol reads the label rather than the key code.
				guiText.text = RuntimeServices.op_Addition(string.Empty, e.keyCode);
				// A key already bound to any of the nine bindings, including this slot's own
				// current key, or a key whose name UpdateSimbol refuses, ends selection without
				// changing the binding and flashes the label red.
				if (CheckIfButtonExists(e.keyCode) || !UpdateSimbol())
				{
					StartCoroutine(Blink());
					isSelecting = false;
					guiText.text = description;
				}
				else
				{
					// Rewrites the key name because the UpdateSimbol call in the condition may
					// have replaced it with an arrow glyph.
					guiText.text = RuntimeServices.op_Addition(string.Empty, e.keyCode);
					isSelecting = false;
					switch (inputType)
					{
						case keyconf.W:
							GlobalVariables.inputW = e.keyCode;
							break;
						case keyconf.A:
							GlobalVariables.inputA = e.keyCode;
							break;
						case keyconf.S:
							GlobalVariables.inputS = e.keyCode;
							break;
						case keyconf.D:
							GlobalVariables.inputD = e.keyCode;
							break;
						case keyconf.E:
							GlobalVariables.inputE = e.keyCode;
							break;
						case keyconf.Q:
							GlobalVariables.inputQ = e.keyCode;
							break;
						case keyconf.Z:
							GlobalVariables.inputZ = e.keyCode;
							break;
						case keyconf.X:
							GlobalVariables.inputX = e.keyCode;
							break;
						case keyconf.C:
							GlobalVariables.inputC = e.keyCode;
							break;
					}
					// Runs after the GlobalVariables field is assigned, so this save is the one
					// that includes the new binding, and arrow keys get their glyph back.
					UpdateSimbol();
				}
			}
		}
	}
	
	public virtual void  OnMouseDown (){
		if (isInputConfig)
		{
			// Sends ResetColors to the parent and all its children so every sibling label returns
			// to the idle color before this one is marked selected.
			transform.parent.BroadcastMessage("ResetColors", null);
			isSelecting = true;
			currentSelected = gameObject;
			guiText.color = Color.white;
		}
		else
		{
			// Of the other controls, the resolution and speed arrows step their value and the
			// Invert Y box toggles; the value labels do nothing.
			if (inputType == keyconf.ResPrev)
			{
				// Shows the pressed arrow texture and restores the plain one 0.2 seconds later
				// through UpdateGuiTexture.
				guiTexture.texture = (Texture2D) Resources.Load("GUI/ArrowLDw", typeof(Texture2D));
				StartCoroutine(UpdateGuiTexture("GUI/ArrowL", 0.2f));
				// Relies on resTextObj having been set by the ResText label's Start; the text
				// itself comes from ResolutionSelector.
				resTextObj.guiText.text = ResolutionSelector.ReturnResolutionText("Prev");
				gameObject.SendMessage(@"ShowText", null);
			}
			else
			{
				if (inputType == keyconf.ResNext)
				{
					guiTexture.texture = (Texture2D) Resources.Load("GUI/ArrowRDw", typeof(Texture2D));
					StartCoroutine(UpdateGuiTexture("GUI/ArrowR", 0.2f));
					resTextObj.guiText.text = ResolutionSelector.ReturnResolutionText("Next");
					gameObject.SendMessage(@"ShowText", null);
				}
				else
				{
					if (inputType == keyconf.CamSpdPrev)
					{
						guiTexture.texture = (Texture2D) Resources.Load("GUI/ArrowLDw", typeof(Texture2D));
						StartCoroutine(UpdateGuiTexture("GUI/ArrowL", 0.2f));
						SetUpCamSpeed("Prev");
					}
					else
					{
						if (inputType == keyconf.CamSpdNext)
						{
							guiTexture.texture = (Texture2D) Resources.Load("GUI/ArrowRDw", typeof(Texture2D));
							StartCoroutine(UpdateGuiTexture("GUI/ArrowR", 0.2f));
							SetUpCamSpeed("Next");
						}
						else if (inputType == keyconf.InvertY)
						{
							// Toggles the stored text between "true" and "false", switches the
							// texture to match and saves at once.
							if (GlobalVariables.inputInvertY == "false")
							{
								guiTexture.texture = (Texture2D) Resources.Load("Adds/cb2", typeof(Texture2D));
								GlobalVariables.inputInvertY = "true";
								SaveYLoadInput.SaveInput();
							}
							else
							{
								guiTexture.texture = (Texture2D) Resources.Load("Adds/cb1", typeof(Texture2D));
								GlobalVariables.inputInvertY = "false";
								SaveYLoadInput.SaveInput();
							}
						}
					}
				}
			}
		}
	}
	
	public virtual void  OnMouseEnter (){
		// The Invert Y box keeps its color on hover, and no entry reacts to hover while a key is
		// being captured.
		if (!isSelecting && inputType != keyconf.InvertY)
		{
			// Objects with a GUIText change the text alpha; objects without one change their
			// texture's alpha instead, to 1 on hover and 0.7 on exit.
			if (guiText)
			{
				guiText.color = new Color(1, 1, 1, 0.9f);
			}
			else
			{
				var   color = guiTexture.color;
				color.a = 1f;
				guiTexture.color = color;
			}
		}
	}
	
	public virtual void  OnMouseExit (){
		if (!isSelecting && inputType != keyconf.InvertY)
		{
			if (guiText)
			{
				guiText.color = new Color(1, 1, 1, 0.6f);
			}
			else
			{
				var   color = guiTexture.color;
				color.a = 0.7f;
				guiTexture.color = color;
			}
		}
	}
	
	/// <summary>
	/// Called through BroadcastMessage from OnMouseDown; puts text entries back to the idle alpha
	/// of 0.6 and leaves texture-only entries unchanged.
	/// </summary>
	public virtual void  ResetColors (){
		if (guiText)
		{
			guiText.color = new Color(1, 1, 1, 0.6f);
		}
	}
	
	/// <summary>
	/// Compares against all nine bindings, W through C; the slot being edited is not excluded.
	/// </summary>
	public virtual bool  CheckIfButtonExists (KeyCode keycode){
		return GlobalVariables.inputW == keycode || GlobalVariables.inputA == keycode || GlobalVariables.inputS == keycode || GlobalVariables.inputD == keycode || GlobalVariables.inputE == keycode || GlobalVariables.inputQ == keycode || GlobalVariables.inputZ == keycode || GlobalVariables.inputX == keycode || GlobalVariables.inputC == keycode;
	}
	
	/// <summary>
	/// Turns the label red for 0.1 seconds, then leaves it at the 0.8 alpha used for a just-pressed
	/// key.
	/// </summary>
	public virtual IEnumerator  Blink (){
		guiText.color = Color.red;
		yield return new WaitForSeconds(0.1f);
		guiText.color = new Color(1, 1, 1, 0.8f);
	}
	
	/// <summary>
	/// Saves the input settings first, then inspects the label text. The four arrow key names
	/// become glyphs and return true, each listed name returns false and leaves the text as it is,
	/// and any other name returns true unchanged. For example "Space" returns false, so OnGUI
	/// rejects it, while "K" returns true.
	/// </summary>
	public virtual bool  UpdateSimbol (){
		SaveYLoadInput.SaveInput();
		var   custom = guiText.text;
		if (custom == "UpArrow")
		{
			guiText.text = "↑";
			return true;
		}
		else if (custom == "DownArrow")
		{
			guiText.text = "↓";
			return true;
		}
		else if (custom == "LeftArrow")
		{
			guiText.text = "←";
			return true;
		}
		else if (custom == "RightArrow")
		{
			guiText.text = "→";
			return true;
		}
		else if (custom == "F1")
		{
			return false;
		}
		else if (custom == "F2")
		{
			return false;
		}
		else if (custom == "F3")
		{
			return false;
		}
		else if (custom == "F4")
		{
			return false;
		}
		else if (custom == "F5")
		{
			return false;
		}
		else if (custom == "F6")
		{
			return false;
		}
		else if (custom == "F7")
		{
			return false;
		}
		else if (custom == "F8")
		{
			return false;
		}
		else if (custom == "F9")
		{
			return false;
		}
		else if (custom == "F10")
		{
			return false;
		}
		else if (custom == "F11")
		{
			return false;
		}
		else if (custom == "F12")
		{
			return false;
		}
		else if (custom == "Escape")
		{
			return false;
		}
		else if (custom == "Backslash")
		{
			return false;
		}
		else if (custom == "Alpha0")
		{
			return false;
		}
		else if (custom == "Alpha1")
		{
			return false;
		}
		else if (custom == "Alpha2")
		{
			return false;
		}
		else if (custom == "Alpha3")
		{
			return false;
		}
		else if (custom == "Alpha4")
		{
			return false;
		}
		else if (custom == "Alpha5")
		{
			return false;
		}
		else if (custom == "Alpha6")
		{
			return false;
		}
		else if (custom == "Alpha7")
		{
			return false;
		}
		else if (custom == "Alpha8")
		{
			return false;
		}
		else if (custom == "Alpha9")
		{
			return false;
		}
		else if (custom == "LeftBracket")
		{
			return false;
		}
		else if (custom == "RightBracket")
		{
			return false;
		}
		else if (custom == "LeftControl")
		{
			return false;
		}
		else if (custom == "RightControl")
		{
			return false;
		}
		else if (custom == "Tab")
		{
			return false;
		}
		else if (custom == "CapsLock")
		{
			return false;
		}
		else if (custom == "LeftApple")
		{
			return false;
		}
		else if (custom == "LeftAlt")
		{
			return false;
		}
		else if (custom == "RightAlt")
		{
			return false;
		}
		else if (custom == "Space")
		{
			return false;
		}
		else if (custom == "Menu")
		{
			return false;
		}
		else if (custom == "Comma")
		{
			return false;
		}
		else if (custom == "Period")
		{
			return false;
		}
		else if (custom == "Minus")
		{
			return false;
		}
		else if (custom == "Quote")
		{
			return false;
		}
		else if (custom == "BackQuote")
		{
			return false;
		}
		else if (custom == "Return")
		{
			return false;
		}
		else if (custom == "Slash")
		{
			return false;
		}
		else if (custom == "Equals")
		{
			return false;
		}
		else if (custom == "None")
		{
			return false;
		}
		else if (custom == "Backspace")
		{
			return false;
		}
		else if (custom == "Delete")
		{
			return false;
		}
		else if (custom == "Clear")
		{
			return false;
		}
		else if (custom == "Pause")
		{
			return false;
		}
		else if (custom == "Keypad0")
		{
			return false;
		}
		else if (custom == "Keypad1")
		{
			return false;
		}
		else if (custom == "Keypad2")
		{
			return false;
		}
		else if (custom == "Keypad3")
		{
			return false;
		}
		else if (custom == "Keypad4")
		{
			return false;
		}
		else if (custom == "Keypad5")
		{
			return false;
		}
		else if (custom == "Keypad6")
		{
			return false;
		}
		else if (custom == "Keypad7")
		{
			return false;
		}
		else if (custom == "Keypad8")
		{
			return false;
		}
		else if (custom == "Keypad9")
		{
			return false;
		}
		else if (custom == "KeypadPeriod")
		{
			return false;
		}
		else if (custom == "KeypadDivide")
		{
			return false;
		}
		else if (custom == "KeypadMultiply")
		{
			return false;
		}
		else if (custom == "KeypadMinus")
		{
			return false;
		}
		else if (custom == "KeypadPlus")
		{
			return false;
		}
		else if (custom == "KeypadEnter")
		{
			return false;
		}
		else if (custom == "KeypadEquals")
		{
			return false;
		}
		else if (custom == "Insert")
		{
			return false;
		}
		else if (custom == "Home")
		{
			return false;
		}
		else if (custom == "End")
		{
			return false;
		}
		else if (custom == "PageUp")
		{
			return false;
		}
		else if (custom == "PageDown")
		{
			return false;
		}
		else if (custom == "Exclaim")
		{
			return false;
		}
		else if (custom == "DoubleQuote")
		{
			return false;
		}
		else if (custom == "Hash")
		{
			return false;
		}
		else if (custom == "Dollar")
		{
			return false;
		}
		else if (custom == "Ampersand")
		{
			return false;
		}
		else if (custom == "LeftParen")
		{
			return false;
		}
		else if (custom == "RightParen")
		{
			return false;
		}
		else if (custom == "Asterisk")
		{
			return false;
		}
		else if (custom == "Plus")
		{
			return false;
		}
		else if (custom == "Colon")
		{
			return false;
		}
		else if (custom == "Semicolon")
		{
			return false;
		}
		else if (custom == "Less")
		{
			return false;
		}
		else if (custom == "Greater")
		{
			return false;
		}
		else if (custom == "Question")
		{
			return false;
		}
		else if (custom == "At")
		{
			return false;
		}
		else if (custom == "Caret")
		{
			return false;
		}
		else if (custom == "Underscore")
		{
			return false;
		}
		else if (custom == "Numlock")
		{
			return false;
		}
		else if (custom == "ScrollLock")
		{
			return false;
		}
		else if (custom == "RightShift")
		{
			return false;
		}
		else if (custom == "LeftShift")
		{
			return false;
		}
		else if (custom == "LeftWindows")
		{
			return false;
		}
		else if (custom == "RightCommand")
		{
			return false;
		}
		else if (custom == "RightApple")
		{
			return false;
		}
		else if (custom == "RightWindows")
		{
			return false;
		}
		else if (custom == "AltGr")
		{
			return false;
		}
		else if (custom == "Help")
		{
			return false;
		}
		else if (custom == "Print")
		{
			return false;
		}
		else if (custom == "SysReq")
		{
			return false;
		}
		else if (custom == "Break")
		{
			return false;
		}
		else
		{
			return true;
		}
	}
	
	/// <summary>
	/// Swaps to the given texture after the given number of seconds; used to restore an arrow
	/// button after its pressed look.
	/// </summary>
	public virtual IEnumerator  UpdateGuiTexture (string path, float time){
		yield return new WaitForSeconds(time);
		guiTexture.texture = (Texture2D) Resources.Load(path, typeof(Texture2D));
	}
	
	/// <summary>
	/// Steps the shared camera speed, clamps it, refreshes camTextObj and saves. "Prev" subtracts
	/// 0.1 at 0.19 or above, otherwise 0.025, with a floor of 0.025. "Next" adds 0.025 up to 0.076,
	/// otherwise 0.1 up to 0.99. For example, 0.075 goes to 0.1 and then to 0.2 on Next, and 0.15
	/// goes to 0.125 on Prev. Any other argument only clamps and refreshes. Needs camTextObj to
	/// have been set by the CamSpdText label's Start.
	/// </summary>
	public static  void  SetUpCamSpeed (string cuanto){
		if (cuanto == "Prev")
		{
			if (GlobalVariables.cameraSpeed >= 0.19f)
			{
				GlobalVariables.cameraSpeed = GlobalVariables.cameraSpeed - 0.1f;
			}
			else
			{
				if (GlobalVariables.cameraSpeed >= 0.045f)
				{
					GlobalVariables.cameraSpeed = GlobalVariables.cameraSpeed - 0.025f;
				}
				else
				{
					GlobalVariables.cameraSpeed = 0.025f;
				}
			}
		}
		else
		{
			if (cuanto == "Next")
			{
				if (GlobalVariables.cameraSpeed <= 0.076f)
				{
					GlobalVariables.cameraSpeed = GlobalVariables.cameraSpeed + 0.025f;
				}
				else
				{
					if (GlobalVariables.cameraSpeed <= 0.99f)
					{
						GlobalVariables.cameraSpeed = GlobalVariables.cameraSpeed + 0.1f;
					}
				}
			}
		}
		// Caps the speed at 1, e.g. after 0.95 plus 0.1; a negative value is reset to 0.1 rather
		// than 0.
		if (GlobalVariables.cameraSpeed > 1f)
		{
			GlobalVariables.cameraSpeed = 1f;
		}
		else
		{
			if (GlobalVariables.cameraSpeed < 0)
			{
				GlobalVariables.cameraSpeed = 0.1f;
			}
		}
		// Same percent as in Start: 0.2 shows Round(200) / 10 = 20%.
		camTextObj.guiText.text = RuntimeServices.op_Addition(Mathf.Round(GlobalVariables.cameraSpeed * 1000) / 10, "%");
		SaveYLoadInput.SaveInput();
	}
	
	public virtual void  Main (){
	}
}
