/*
 * A static helper class drives a Unity game's on-screen UI: dialogue boxes, an eight-slot
 * inventory bar with item combining, a notes list, a pause menu, a camera scare effect and
 * unlockable content, and it saves these to PlayerPrefs. Every method shares the static Holder
 * array, where fixed indices name particular GUI objects and one method often destroys what
 * another created. Inventory and notes hold integer ids with 0 meaning empty. Opening the
 * inventory builds the bar through UpdateInvIcons, CreateCombinator collects two slots and hands
 * them to CheckCombination, and closing fades the bar and leaves a hand display. Saved inventory
 * and notes store each id as two decimal digits.
 */
using System;
using Boo.Lang;
using UnityEngine;
using System.Collections;

public class Menus : MonoBehaviour  {
	
	public static string mensaje = "";
	public static int[] Inventory = new int[8];
	/// <summary>
	/// Objects are found by fixed index across methods: 0 dialogue, 1–8 slot frames, 9–16 icons,
	/// 17–19 description frame, selector and text, 20–21 hand display, 22–23 combine markers; the
	/// pause menu reuses 1, 2 and 5–13. Changing an index means changing every method that reads
	/// it.
	/// </summary>
	public static GameObject[] Holder = new GameObject[50];
	/// <summary>
	/// Index into Inventory of the selected slot; UpdateInvIcons and RemoveItem reset it to 0.
	/// </summary>
	public static int curInvSlot;
	/// <summary>
	/// ShowInv(true) clears both locks; on close superLock is set at once but lockInv only after
	/// 0.1 s and only if superLock is still true, so reopening within that delay leaves lockInv
	/// false.
	/// </summary>
	public static bool lockInv = true;
	public static bool superLock = true;

	/// <summary>
	/// Inventory slot indices of the first and second pick; ResetSelector sets both to -1, meaning
	/// not yet picked.
	/// </summary>
	public static int[] toCombine = new int[2];
	public static int curID;

	/// <summary>
	/// Must be assigned before the pause menu opens; ShowPauseMenu sets its alpha to 0 and
	/// HidePauseMenu to 0.098.
	/// </summary>
	public static GameObject eyeGUI;



	//Holders
	//0: Player Dialog



	//Dialoguesq
	public static void Say(params String[] info)
	{
		// A still-open dialogue is told to fade quickly before Holder[0] is overwritten and the
		// old reference lost.
		if(Holder[0] != null) Holder[0].SendMessage("FastFade",null);
		Holder[0] = (GameObject)Instantiate(Resources.Load("GUI/PlayerDialog",typeof(GameObject)) , new Vector3(.5f, .1f, 1), Quaternion.identity);
		// SendMessage passes the whole string array as one argument to the dialogue's Write
		// method.
		Holder[0].SendMessage("Write", info);
		
	}

	/// <summary>
	/// Same as Say, but the text goes to SlowWrite and the caller must build the array.
	/// </summary>
	public static void SayEthan(String[] info)
	{
		if(Holder[0] != null) Holder[0].SendMessage("FastFade",null);
		Holder[0] = (GameObject)Instantiate(Resources.Load("GUI/PlayerDialog",typeof(GameObject)) , new Vector3(.5f, .1f, 1), Quaternion.identity);
		Holder[0].SendMessage("SlowWrite", info);
		
	}
	// Credits

	public static void CreditsSay(params String[] info)
	{
		if(Holder[0] != null) Holder[0].SendMessage("FastFade",null);
		// A z of 200, against 1 for the player dialogue, draws the credits in front of lower-z GUI
		// objects.
		Holder[0] = (GameObject)Instantiate(Resources.Load("GUI/CreditsDialog",typeof(GameObject)) , new Vector3(.5f, .1f, 200), Quaternion.identity);
		Holder[0].SendMessage("Write", info);
		
	}






	//INVENTARIO
	public static bool CheckAvailable(int[] items)
	{
		// Each requested id must appear in some slot; duplicates are matched against the same
		// slot, so {4,4} passes with one 4 held, and an empty array returns true.
		bool found = false;
		for(int i = 0; i < items.Length; i++)
		{ found = false;
			for(int j = 0; j < 8; j++)
			{
				if(Inventory[j] == items[i])
				{
					found = true;
				}
			}
			if(!found) return false;
		}
		return true;
	}

	/// <summary>
	/// The item goes into the first empty slot; with all eight filled it is dropped without notice.
	/// </summary>
	public static void AddItem(int item)
	{
		for(int i = 0; i < 8; i++)
			if(Inventory[i] == 0)
			{
				Inventory[i] = item;
				break;
			}
	}

	public static int currentNoteIndex;
	public static bool notesMenuOpen = false;
	/// <summary>
	/// Note ids in the order found, with 0 ending the list; SaveNotes stops at the first 0.
	/// </summary>
	static public int[] notes = new int[99];

	public static void AddNote (int id) {
		// currentNoteIndex records where the new note landed; with all 99 entries used nothing
		// changes.
		for (int i = 0; i < 99; i++) {
			if (notes[i] == 0) {
				notes[i] = id;
				currentNoteIndex = i;
				break;
			}
		}
	}
	
	public static void RemoveItem(int item)
	{
		// The hand display is destroyed because it shows an item that may be leaving the
		// inventory.
		UnityEngine.Object.Destroy(Holder[20]);
		UnityEngine.Object.Destroy(Holder[21]);
		curInvSlot = 0;
		// Every slot holding this id is cleared, not just one.
		for(int i = 0; i < 8; i++)
			if(Inventory[i] == item)
				Inventory[i] = 0;
		SortInv();
	}

	public static void SortInv()
	{
		// A gap is carried to the end in a single pass: [5,0,7,9] becomes [5,7,0,9] at i=1, then
		// [5,7,9,0] at i=2.
		for(int i = 0; i < 7; i++)
			if(Inventory[i] == 0)
			{
				Inventory[i] = Inventory[i+1];
				Inventory[i+1] = 0;
			}
	}
	
	
	/// <summary>
	/// Must run through StartCoroutine. Opening builds the bar only if Holder[1] is empty; closing
	/// fades, tears down and leaves the hand display.
	/// </summary>
	public static IEnumerator ShowInv(bool show)
	{
		
		if(show)
		{
			if(!Holder[1])
			{
				lockInv = false;
				superLock = false;
				
				if(Holder[20] != null)
				{
					UnityEngine.Object.Destroy(Holder[20]);
					UnityEngine.Object.Destroy(Holder[21]);
				}
				

				// The frame, selector and text sit at z 0, 2 and 1, which sets their draw order.
				Holder[17] = (GameObject)Instantiate(Resources.Load("GUI/InvDescFrame",typeof(GameObject)) , new Vector3(0, 0, 0), Quaternion.identity);
				
				Holder[18] = (GameObject)Instantiate(Resources.Load("GUI/InvSelect",typeof(GameObject)) , new Vector3(0, 0, 2), Quaternion.identity);
				
				Holder[19] = (GameObject)Instantiate(Resources.Load("GUI/InvDescText",typeof(GameObject)) , new Vector3(0, 0, 1), Quaternion.identity);
				
				UpdateInvIcons();
			}

			
			
		}
		else
		{
			// Alpha steps through 0.3, 0.2, 0.1 with 0.03 s between, over slot frames, icons,
			// frame and selector in Holder 1–18.
			for(int i = 3; i > 0; i--)
			{
				for(int j = 1; j < 19; j ++)
					if(Holder[j] != null)
					{
						Color slotColor = Holder[j].guiTexture.color;
						slotColor.a = i * 0.1f;
						Holder[j].guiTexture.color = slotColor;
					}
				
				// Holder 18 and 19 are read unchecked because opening creates them together with
				// 17.
				if(Holder[17] != null)
				{
					Color frameColor = Holder[17].guiTexture.color;
					frameColor.a = i * 0.1f;
					Holder[17].guiTexture.color = frameColor;
					
					Color selectColor = Holder[18].guiTexture.color;
					selectColor.a = i * 0.1f;
					Holder[18].guiTexture.color = selectColor;
					
					Color textColor = Holder[19].guiText.material.color;
					textColor.a = i * 0.1f;
					Holder[19].guiText.material.color = textColor;
				}
				
				yield return new WaitForSeconds (0.03f);
			}
			
			if(Holder[20] != null)
			{
				UnityEngine.Object.Destroy(Holder[20].gameObject);
				UnityEngine.Object.Destroy(Holder[21].gameObject);
				
			}
			// The hand shows the selected item's icon, loaded as "GUI/Icons/Icon" plus the id,
			// e.g. id 7 loads GUI/Icons/Icon7.
			Holder[20] = (GameObject)Instantiate(Resources.Load("GUI/InvHand",typeof(GameObject)) , new Vector3(0, 0, 0), Quaternion.identity);
			
			Holder[21] = (GameObject)Instantiate(Resources.Load("GUI/InvHandItm",typeof(GameObject)) , new Vector3(0, 0, 1), Quaternion.identity);
			
			curID = Inventory[curInvSlot];
			Holder[21].guiTexture.texture = (Texture)Resources.Load("GUI/Icons/Icon"+curID);
			
			
			// Holder 1–19 go, while the hand (20–21) stays and the combine markers (22–23) are
			// handed to ResetSelector next.
			for(int i = 1; i < 20; i ++)
				if(Holder[i] != null)
					Destroy(Holder[i]);
			
			superLock = true;
			ResetSelector(3, new Color(0.5f,0.5f,0.5f,0.5f));
			
			
			yield return new WaitForSeconds (.1f);
			if(superLock) lockInv = true;
		}
	}

	/// <summary>
	/// For slot i a frame goes to Holder[i+1] at x = 32*i pixels and, if filled, an icon to
	/// Holder[i+9] one z step in front; slot 3 uses Holder[4] and Holder[12] at x = 96. Filled
	/// frames get alpha 0.5, empty ones 0.2.
	/// </summary>
	public static void UpdateInvIcons()
	{
		for(int i = 0; i < 8; i++)
		{
			
			if(Holder[i+1] != null)
				UnityEngine.Object.Destroy(Holder[i+1]);
			
			
			Holder[i+1] = (GameObject)Instantiate(Resources.Load("GUI/InvSlot",typeof(GameObject)) , new Vector3(0, 0, 0), Quaternion.identity);
			
			//poner la posición en X
			Rect slotInset = Holder[i+1].guiTexture.pixelInset;
			slotInset.x = 32 * i;
			Holder[i+1].guiTexture.pixelInset = slotInset;
			
			
			if(Holder[i+9] != null)
				UnityEngine.Object.Destroy(Holder[i+9]);
			if(Inventory[i] != 0)
			{
				Color fullColor = Holder[i+1].guiTexture.color;
				fullColor.a = 0.5f;
				Holder[i+1].guiTexture.color = fullColor;
				
				Holder[i+9] = (GameObject)Instantiate(Resources.Load("GUI/InvSlot",typeof(GameObject)) , new Vector3(0, 0, 1), Quaternion.identity);
				Holder[i+9].guiTexture.texture = (Texture)Resources.Load("GUI/Icons/Icon"+Inventory[i]);
				
				//Poner pos X
				Rect iconInset = Holder[i+9].guiTexture.pixelInset;
				iconInset.x = 32 * i;
				Holder[i+9].guiTexture.pixelInset = iconInset;
				
			}
			else
			{
				Color emptyColor = Holder[i+1].guiTexture.color;
				emptyColor.a = 0.2f;
				Holder[i+1].guiTexture.color = emptyColor;
				
			}
			
		}
		// The selection returns to the first slot on every rebuild, including after a combine.
		curInvSlot = 0;
		curID = Inventory[curInvSlot];
	}

	/// <summary>
	/// The first call marks the selected slot as the first pick in Holder[22], the second marks
	/// Holder[23] and checks the pair; once both are set, further calls do nothing.
	/// </summary>
	public static void CreateCombinator()
	{
		if(toCombine[0] == -1)
		{
			Holder[22] = (GameObject)Instantiate(Resources.Load("GUI/InvSlotCombine",typeof(GameObject)) , new Vector3(0, 0, 3), Quaternion.identity);
			
			Rect firstInset = Holder[22].guiTexture.pixelInset;
			// Same 32-pixel spacing as UpdateInvIcons, so the marker lines up with its slot.
			firstInset.x = curInvSlot*32;
			Holder[22].guiTexture.pixelInset = firstInset;
			
			toCombine[0] = curInvSlot;
			
		}
		else if(toCombine[1] == -1)
		{
			Holder[23] = (GameObject)Instantiate(Resources.Load("GUI/InvSlotCombine",typeof(GameObject)) , new Vector3(0, 0, 3), Quaternion.identity);
			
			Rect secondInset = Holder[23].guiTexture.pixelInset;
			secondInset.x = curInvSlot*32;
			Holder[23].guiTexture.pixelInset = secondInset;
			
			toCombine[1] = curInvSlot;
			
			CheckCombination();
		}
		
	}

	public static void CheckCombination()
	{
		// Only the first three recipe rows are read; each row is {ingredient, ingredient, result},
		// matched in either order, so row {3,5,9} matches slots holding 5 and 3 through the second
		// test.
		for(int i = 0; i < 3 ; i++)
		{
			if( (LISTAS.recipes[i,0] == Inventory[toCombine[0]] && LISTAS.recipes[i,1] == Inventory[toCombine[1]] ) ||
				 (LISTAS.recipes[i,0] == Inventory[toCombine[1]] && LISTAS.recipes[i,1] == Inventory[toCombine[0]] ))
			{
				// Ids are copied first because RemoveItem reorders Inventory, making the toCombine
				// slot indices stale.
				int[] toRemove = new int[] {Inventory[toCombine[0]],Inventory[toCombine[1]]};
				
				RemoveItem(toRemove[0]);
				RemoveItem(toRemove[1]);
				
				// Green markers on success, red on failure, both faded at speed 10.
				ResetSelector(10, new Color(0,1,0,0.5f));
				
				// At least one slot was just freed, so the result has room.
				AddItem(LISTAS.recipes[i,2]);
				
				Camera.main.audio.PlayOneShot ((AudioClip)Resources.Load("sounds/PickUp", typeof(AudioClip)));
				
				// Redrawing shows the new item and resets the selection to slot 0.
				UpdateInvIcons();
				return;
			}
		}
		Camera.main.audio.PlayOneShot ((AudioClip)Resources.Load("sounds/CombineWrong", typeof(AudioClip)));
		ItemDesc.failDelay = true;
		ResetSelector(10, new Color(1,0,0,0.5f));
	}

	public static void ResetSelector(int fadeSpeed, Color color)
	{
		// Both picks are cleared before any marker is touched, so the next CreateCombinator starts
		// a new pair.
		toCombine[0] = -1;
		toCombine[1] = -1;
		if(Holder[22] != null)
		{
			Holder[22].guiTexture.color = color;
			((FadeKill)Holder[22].AddComponent(typeof(FadeKill))).Fade(fadeSpeed);
		}
		if(Holder[23] != null)
		{
			Holder[23].guiTexture.color = color;
			((FadeKill)Holder[23].AddComponent(typeof(FadeKill))).Fade(fadeSpeed);
		}

	}


	/// <summary>
	/// Must run through StartCoroutine. Field of view rises from 60 to 76.8 (60 + 12 × 1.4) over 13
	/// short waits, holds 0.1 s, then eases from 75 (60 + 50 × 0.3) down to 60.3 over 50 steps of
	/// 0.05 s before the vignette is destroyed.
	/// </summary>
	public static IEnumerator Scare()
	{
		GameObject vig = (GameObject)Instantiate(Resources.Load("GUI/Vignette",typeof(GameObject)) , new Vector3(0.5f, 0.5f, -1), Quaternion.identity);
		
		for(int i = 0; i < 13; i++)
		{
			Camera.main.fieldOfView = 60 + i * 1.4f;
			yield return new WaitForSeconds(.001f);
		}
		
		yield return new WaitForSeconds(.1f);
		
		for(int i =50; i > 0; i--)
		{
			Camera.main.fieldOfView = 60 + i * .3f;
			yield return new WaitForSeconds(.05f);
		}
		
		UnityEngine.Object.Destroy(vig);
	}

	public static void LoadInventory()
	{
		// Two characters per slot: "0512000000000000" loads slot 0 as 5 and slot 1 as 12; the
		// default gives an empty inventory.
		string saved = PlayerPrefs.GetString("Inventory","0000000000000000");
		ClearInventory();
		for(int i = 0; i < 8; i++)
		{
			string tens = saved[i*2]+"";
			string ones = saved[i*2+1]+"";
			Debug.Log("Number="+tens+ones);
			Inventory[i] = int.Parse(tens + ones);
		}
	}

	public static void SaveInventory()
	{
		String toString = "";
		for(int i = 0; i < 8; i++)
		{
			
			int id = Inventory[i];
			// Ids below 10 are zero-padded so each slot takes exactly two characters; {5,12,0,…}
			// saves as "0512000000000000". Ids must stay within 0–99 for this layout.
			if(id < 10)
				toString += "0" + id;
			else
				toString += id+"";
		}
		
		PlayerPrefs.SetString("Inventory",toString);
		
	}

	public static void LoadNotes()
	{
		string saved = PlayerPrefs.GetString("Notes","00");
		// Reads as many pairs as the string holds; entries past that keep their current values,
		// and the default "00" sets notes[0] to 0.
		for(int i = 0; i < (saved.Length / 2); i++)
		{
			string tens = saved[i*2]+"";
			string ones = saved[i*2+1]+"";
			Debug.Log("Number="+tens+ones);
			notes[i] = int.Parse(tens + ones);
		}
	}

	public static void SaveNotes()
	{
		String toString = "";
		for(int i = 0; i < 99; i++)
		{
			
			int id = notes[i];
			// Only the leading run of notes is saved, so an empty list saves an empty string.
			if(id == 0){
				break;
			}
			if(id < 10)
				toString += "0" + id;
			else
				toString += id+"";
		}
		
		PlayerPrefs.SetString("Notes",toString);
		
	}



	public static void ClearInventory()
	{
		for(int i = 0; i < 8; i++)
			Inventory[i] = 0;
		Debug.Log("se limpio el inventario");
	}


	//MENU PAUSA

	public static void ShowPauseMenu()
	{
		// Pausing sets the global flag, freezes the camera, hides the eye GUI and shows the cursor
		// before any menu object is built.
		GlobalVariables.isGamePaused = true;
		Msc.cameraFix2 = true;
		
		Color eyeColor = eyeGUI.guiTexture.color;
		eyeColor.a = 0;
		eyeGUI.guiTexture.color = eyeColor;
		
		Msc.EnableCursorGraph(true);
		
		Camera.main.SendMessage("MenuFreeze", true);
		
		Msc.ShowAction(false);
		
		// Menu objects sit at z 10 to 12: background at 10, each black shadow at 11 and its text
		// at 12, so text draws over shadow and background.
		var depthBase = 10;
		
		Holder[11] = new GameObject("DarkBackground");
		Holder[11].AddComponent(typeof(GUITexture));
		Holder[11].transform.position = new Vector3(.5f, .5f, 0 + depthBase);
		// With zero scale the GUITexture's on-screen size comes from its pixel inset rather than
		// the transform.
		Holder[11].transform.localScale = new Vector3(0, 0, 0);		
		Holder[11].guiTexture.texture = (Texture2D)Resources.Load("GUI/NotesMenu/PlainBlack",typeof(Texture2D));
		Color backgroundColor = Holder[11].guiTexture.color;
		backgroundColor.a = .3f;
		Holder[11].guiTexture.color = backgroundColor;
		
		Holder[11].AddComponent(typeof(FitGUIOnScreen));
		
		Holder[1] = new GameObject("MapName");
		Holder[1].AddComponent(typeof(GUIText));
		Holder[1].transform.position = new Vector3(0.1f, 0.9f,2 + depthBase);
		Holder[1].guiText.anchor = TextAnchor.UpperLeft;
		Holder[1].guiText.alignment = TextAlignment.Left;
		Holder[1].guiText.pixelOffset = new Vector2(0,30);
		Holder[1].guiText.font = (Font)Resources.Load("Fonts/PRILANORv1");
		Holder[1].guiText.fontSize = 36;
		Holder[1].guiText.text = TextList.GenMapName(Application.loadedLevelName);
		
		// Each label has a black twin one z step behind, offset 3 pixels right and 3 down, and
		// copies the label's text after it is set.
		Holder[2] = new GameObject("MapNameShad");
		Holder[2].AddComponent(typeof(GUIText));
		Holder[2].transform.position = new Vector3(0.1f, 0.9f,1 + depthBase);
		Holder[2].guiText.anchor = TextAnchor.UpperLeft;
		Holder[2].guiText.alignment = TextAlignment.Left;
		Holder[2].guiText.pixelOffset = new Vector2(3,27);
		Holder[2].guiText.font = (Font)Resources.Load("Fonts/PRILANORv1");
		Holder[2].guiText.fontSize = 36;
		Holder[2].guiText.color = Color.black;
		
		Holder[2].guiText.text = Holder[1].guiText.text;
		
		//opcion continuar
		Holder[5] = new GameObject("Continue");
		Holder[5].AddComponent(typeof(GUIText));
		Holder[5].AddComponent("PauseMenuOptions");
		// The continue and exit options differ only in the Config flag, their text and their
		// height (pixel offset 60 against 20).
		Holder[5].SendMessage("Config", true);
		Holder[5].transform.position = new Vector3(0.9f, 0.1f,2 + depthBase);
		Holder[5].guiText.anchor = TextAnchor.UpperRight;
		Holder[5].guiText.alignment = TextAlignment.Left;
		Holder[5].guiText.pixelOffset = new Vector2(0,60);
		Holder[5].guiText.font = (Font)Resources.Load("Fonts/PRILANORv1");
		Holder[5].guiText.fontSize = 24;
		Holder[5].guiText.text = TextList.GetText(2);
		
		Holder[6] = new GameObject("ContinueShad");
		Holder[6].AddComponent(typeof(GUIText));
		Holder[6].transform.position = new Vector3(0.9f, 0.1f, 1 + depthBase);
		Holder[6].guiText.anchor = TextAnchor.UpperRight;
		Holder[6].guiText.alignment = TextAlignment.Left;
		Holder[6].guiText.pixelOffset = new Vector2(3,57);
		Holder[6].guiText.font = (Font)Resources.Load("Fonts/PRILANORv1");
		Holder[6].guiText.fontSize = 24;
		Holder[6].guiText.color = Color.black;
		
		Holder[6].guiText.text = Holder[5].guiText.text;
		
		//opcion salir
		Holder[7] = new GameObject("Continue");
		Holder[7].AddComponent(typeof(GUIText));
		Holder[7].AddComponent("PauseMenuOptions");
		Holder[7].SendMessage("Config", false);
		Holder[7].transform.position = new Vector3(0.9f, 0.1f,2 + depthBase);
		Holder[7].guiText.anchor = TextAnchor.UpperRight;
		Holder[7].guiText.alignment = TextAlignment.Left;
		Holder[7].guiText.pixelOffset = new Vector2(0,20);
		Holder[7].guiText.font = (Font)Resources.Load("Fonts/PRILANORv1");
		Holder[7].guiText.fontSize = 24;
		Holder[7].guiText.text = TextList.GetText(5);
		
		Holder[8] = new GameObject("ContinueShad");
		Holder[8].AddComponent(typeof(GUIText));
		Holder[8].transform.position = new Vector3(0.9f, 0.1f,1 + depthBase);
		Holder[8].guiText.anchor = TextAnchor.UpperRight;
		Holder[8].guiText.alignment = TextAlignment.Left;
		Holder[8].guiText.pixelOffset = new Vector2(3,17);
		Holder[8].guiText.font = (Font)Resources.Load("Fonts/PRILANORv1");
		Holder[8].guiText.fontSize = 24;
		Holder[8].guiText.color = Color.black;
		
		Holder[8].guiText.text = Holder[7].guiText.text;
		
		
		//Niebla Volumetrica
		
		Holder[9] = new GameObject("FogText");
		Holder[9].AddComponent(typeof(GUIText));
		Holder[9].AddComponent("PauseMenuOptions");
		
		
		// The fog label appends one of two texts chosen by the current VolumetricFog.volumFog
		// setting.
		if(VolumetricFog.volumFog)
			Holder[9].guiText.text = TextList.GetText(287) + " " + TextList.GetText(288);
		else
			Holder[9].guiText.text = TextList.GetText(287) + " " + TextList.GetText(289);
		
		Holder[9].SendMessage("SetAsFog", null);
		Holder[9].transform.position = new Vector3(0, 0,2 + depthBase);
		Holder[9].guiText.anchor = TextAnchor.UpperLeft;
		Holder[9].guiText.alignment = TextAlignment.Left;
		Holder[9].guiText.pixelOffset = new Vector2(20, 30);
		Holder[9].guiText.font = (Font)Resources.Load("Fonts/PRILANORv1");
		Holder[9].guiText.fontSize = 24;
		
		Holder[10] = new GameObject("FogText");
		Holder[10].AddComponent(typeof(GUIText));
		Holder[10].transform.position = new Vector3(0, 0, 1 + depthBase);
		Holder[10].guiText.anchor = TextAnchor.UpperLeft;
		Holder[10].guiText.alignment = TextAlignment.Left;
		Holder[10].guiText.pixelOffset = new Vector2(23, 27);
		Holder[10].guiText.font = (Font)Resources.Load("Fonts/PRILANORv1");
		Holder[10].guiText.fontSize = 24;
		
		Holder[10].guiText.text =  Holder[9].guiText.text;
		Holder[10].guiText.color = Color.black;
		
		
		//Mouse Sensitivity
		
		Holder[12] = new GameObject("MSText");
		Holder[12].AddComponent(typeof(GUIText));
		Holder[12].AddComponent("PauseMenuOptions");
		
		Holder[12].transform.position = new Vector3(0, 0,2 + depthBase);
		Holder[12].guiText.anchor = TextAnchor.UpperLeft;
		Holder[12].guiText.alignment = TextAlignment.Left;
		Holder[12].guiText.pixelOffset = new Vector2(20, 55);
		Holder[12].guiText.font = (Font)Resources.Load("Fonts/PRILANORv1");
		Holder[12].guiText.fontSize = 24;
		
		Holder[13] = new GameObject("FogText");
		Holder[13].AddComponent(typeof(GUIText));
		Holder[13].transform.position = new Vector3(0, 0, 1 + depthBase);
		Holder[13].guiText.anchor = TextAnchor.UpperLeft;
		Holder[13].guiText.alignment = TextAlignment.Left;
		Holder[13].guiText.pixelOffset = new Vector2(23, 52);
		Holder[13].guiText.font = (Font)Resources.Load("Fonts/PRILANORv1");
		Holder[13].guiText.fontSize = 24;
		Holder[13].guiText.color = Color.black;
		
		// The sensitivity text is produced on Holder[12] first, so it exists before the shadow
		// copies it.
		Holder[12].gameObject.SendMessage("GenSensitivityText", null);
		Holder[13].guiText.text =  Holder[12].guiText.text;
		
	}

	/// <summary>
	/// Requires an open pause menu: Holder 1, 2 and 5–13, the background included, are destroyed
	/// and input settings are saved.
	/// </summary>
	public static void HidePauseMenu()
	{
		Camera.main.SendMessage("MenuFreeze", false);
		Msc.cameraFix2 = false;	
		Color eyeColor = eyeGUI.guiTexture.color;
		eyeColor.a = .098f;
		eyeGUI.guiTexture.color = eyeColor;
		GlobalVariables.isGamePaused = false;
		UnityEngine.Object.Destroy(Holder[1].gameObject);
		UnityEngine.Object.Destroy(Holder[2].gameObject);
		
		for(int i = 5; i < 14; i++)
			UnityEngine.Object.Destroy(Holder[i].gameObject);
		
		SaveYLoadInput.SaveInput();

	}



	/// <summary>
	/// One flag per unlockable, saved as a 50-character string of '1' and '0'.
	/// </summary>
	static public bool[] unlockables = new bool[50];

	public static void UnlockContent(int index, bool showNotification) {

		// Returning early means each index shows its notification and is saved only once.
		if(unlockables[index] == true) return;


		if (showNotification) ShowUnlockNotification();


		unlockables[index] = true;

		string saveString = "";

		// Only index 2 set gives "001" followed by 47 zeros.
		for(int i = 0; i <50; i ++)
			if(unlockables[i] == true)
				saveString += '1';  else saveString += '0';
		
		PlayerPrefs.SetString("Unlockables", saveString);
	}

	/// <summary>
	/// Reads back the string UnlockContent saves: one '1' or '0' per index.
	/// </summary>
	public static void LoadUnlockables()
	{
		string saved = PlayerPrefs.GetString("Unlockables","");
		// A missing save or a shorter string leaves the remaining flags false.
		for(int i = 0; i < unlockables.Length; i++)
			unlockables[i] = i < saved.Length && saved[i] == '1';
	}

	/// <summary>
	/// A GUIText does not wrap, so the text is broken into lines of at most lineLength characters
	/// at the spaces.
	/// </summary>
	public static string FormatUnlockablesContent(string content, int lineLength = 70)
	{
		if(content == null) return null;
		string formatted = "";
		string line = "";
		foreach(string word in content.Split(' '))
		{
			if(word == "") continue;
			// A word opens a new line when adding it with its space would pass lineLength: with
			// 10, "aaa bbb cccc" becomes "aaa bbb" (7) because 7+1+4=12, then "cccc". Empty words
			// from repeated spaces are dropped, and a word longer than lineLength stays whole on
			// its own line.
			if(line != "" && line.Length + 1 + word.Length > lineLength)
			{
				formatted += line + "\n";
				line = word;
			}
			else
				line = line == "" ? word : line + " " + word;
		}
		return formatted + line;
	}

	public static GameObject contentUnlocked;
	static public void ShowUnlockNotification() {
		// While a notification object still exists, further calls show nothing, though
		// UnlockContent still records the unlock.
		if(contentUnlocked) return;

		contentUnlocked = (GameObject)Instantiate(Resources.Load("GUI/ContUnlock" , typeof(GameObject)) , 
		                    new Vector3(1, 0, 10), Quaternion.identity);
		
		contentUnlocked.guiText.text = TextList.GetText(281);
	}
}
