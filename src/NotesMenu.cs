/*
 * Builds, refreshes and tears down an on-screen notes reader out of legacy GUITexture and GUIText
 * objects kept in the shared static array menuStuff. ShowNotes plays a sound, flags the menu open,
 * hides the eye overlay, unlocks the cursor, freezes the camera and creates slots 0 to 18, then
 * calls UpdateNoteList(0). UpdateNoteList moves through Menus.notes, where a 0 entry marks the end
 * of the list, fills the title, body and a nine-line scroll list, then calls UpdatePage.
 * UpdatePage steps through tempNoteContent and shows or hides the arrows, and CloseNotesMenu
 * reverses the open-time state and destroys every object in the array.
 */
using UnityEngine;

[System.Serializable]
public partial class NotesMenu : MonoBehaviour{
	 
	/// <summary>
	/// Zero-based page of the current note that the body text shows; UpdateNoteList resets it to 0
	/// for each note.
	/// </summary>
	static public int currentPage;
	
	 
	/// <summary>
	/// Slot map: 0 background, 1 frame, 2 body, 3 title, 4 to 12 scroll list, 13 and 14 previous
	/// and next note, 15 heading, 16 page number, 17 and 18 next and previous page; 19 is never
	/// filled here.
	/// </summary>
	static public GameObject[] menuStuff = new GameObject[20];
	 
	
	/// <summary>
	/// Page texts of the current note, indexed by currentPage, so at most five pages can be shown.
	/// </summary>
	static public string[] tempNoteContent = new string[5]; 
	
	
	
	/// <summary>
	/// Upper bound used by UpdatePage for paging and for the "n/total" label.
	/// </summary>
	static public int numberOfPages = 1;
	
	void Start () {
		
	}
	
	static public void ShowNotes () 
	{
		Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/noteMenu", typeof(AudioClip)));
		Menus.notesMenuOpen = true;
		
		
		Msc.cameraFix2 = true;
		Color eyeColor = Menus.eyeGUI.guiTexture.color;
		eyeColor.a = 0;
		Menus.eyeGUI.guiTexture.color = eyeColor;
		Msc.EnableCursorGraph(true);
		Camera.main.SendMessage("MenuFreeze", true); 
		Msc.ShowAction(false);
		
		// Added to each z position so that every menu element sits at depth 10 to 12; the higher z
		// draws the frame and text over the dark background.
		var numOfBaseGUIitems = 10; 
		
		menuStuff[0] = new GameObject("DarkBackground");
		menuStuff[0].AddComponent(typeof(GUITexture));
		menuStuff[0].transform.position = new Vector3(.5f, .5f, 0 + numOfBaseGUIitems);
		// With zero scale, a GUITexture's size comes from pixelInset in pixels instead of from the
		// scale.
		menuStuff[0].transform.localScale = new Vector3(0,0,0);
		menuStuff[0].guiTexture.texture = (Texture2D)Resources.Load("GUI/NotesMenu/PlainBlack", typeof(Texture2D)); 
		Color backColor = menuStuff[0].guiTexture.color;
		backColor.a = .3f;
		menuStuff[0].guiTexture.color = backColor;
		menuStuff[0].AddComponent(typeof(FitGUIOnScreen));
		
		
		menuStuff[1] = new GameObject("InterfacePic");
		menuStuff[1].AddComponent(typeof(GUITexture));
		menuStuff[1].transform.position = new Vector3(.5f, .5f, 1 + numOfBaseGUIitems);
		menuStuff[1].transform.localScale = new Vector3(0,0,0);
		menuStuff[1].guiTexture.texture = (Texture2D)Resources.Load("GUI/NotesMenu/NoteMenuBack", typeof(Texture2D)); 
		menuStuff[1].guiTexture.pixelInset = new Rect(-400, -300, 800, 600);
		
		
		menuStuff[2] = new GameObject("NoteInfo");
		menuStuff[2].AddComponent(typeof(GUIText));
		
		menuStuff[2].guiText.lineSpacing = 1.25f;
		
		menuStuff[2].transform.position = new Vector3(.5f, .5f, 2 + numOfBaseGUIitems);
		menuStuff[2].guiText.anchor = TextAnchor.UpperCenter;
		menuStuff[2].guiText.alignment = TextAlignment.Left;
		menuStuff[2].guiText.pixelOffset = new Vector2(40, 210);
		menuStuff[2].guiText.font  = (Font)Resources.Load("Fonts/PRILANORv1"); 
		menuStuff[2].guiText.fontSize = 22;
		
		
		menuStuff[3] = new GameObject("NoteTitle");
		menuStuff[3].AddComponent(typeof(GUIText));
		
		
		menuStuff[3].transform.position = new Vector3(.5f, .5f, 2 + numOfBaseGUIitems);
		menuStuff[3].guiText.anchor = TextAnchor.MiddleLeft;
		menuStuff[3].guiText.alignment = TextAlignment.Left;
		menuStuff[3].guiText.pixelOffset = new Vector2(-100, 244);
		menuStuff[3].guiText.font  = (Font)Resources.Load("Fonts/PRILANORv1"); 
		menuStuff[3].guiText.fontSize = 30;
		
		
		// Scroll list of nine names at y offsets 161 down to -127 in 36-pixel steps; alpha rises
		// .2, .4, .6, .8, 1 for q 0 to 4 and falls .8, .6, .4, .2 for q 5 to 8, fading toward both
		// ends.
		for (var q = 0; q < 9; q++) {
			menuStuff[4+q] = new GameObject("NoteName" + (q+1));
			menuStuff[4+q].AddComponent(typeof(GUIText));
			menuStuff[4+q].transform.position = new Vector3(.5f, .5f, 2 + numOfBaseGUIitems);
			menuStuff[4+q].guiText.anchor = TextAnchor.MiddleRight;
			menuStuff[4+q].guiText.alignment = TextAlignment.Left;
			menuStuff[4+q].guiText.pixelOffset = new Vector2(-170, 161-(q*36));
			menuStuff[4+q].guiText.font  = (Font)Resources.Load("Fonts/PRILANORv1"); 
			menuStuff[4+q].guiText.fontSize = 24;
			
			Color nameColor = menuStuff[4+q].guiText.color;
			if (q < 5) {
			nameColor.a = .2f + q * .2f;	
			}
			else {
			nameColor.a = 1.8f - q * .2f;	
			}
			menuStuff[4+q].guiText.color = nameColor;
			
			
		}
		// The middle slot, index 8, always holds the current note, so it is recoloured with full
		// alpha.
		menuStuff[4+4].guiText.color = Color.red; //sets 5th item red
		
		menuStuff[13] = new GameObject("ArrowPrevNote");
		menuStuff[13].AddComponent(typeof(GUITexture));
		menuStuff[13].AddComponent("NoteNavButton");
		menuStuff[13].SendMessage("Config", false);
		menuStuff[13].transform.position = new Vector3(.5f, .5f, 2 + numOfBaseGUIitems);
		menuStuff[13].transform.localScale = new Vector3(0,0,0);
		menuStuff[13].guiTexture.texture = (Texture2D)Resources.Load("GUI/NotesMenu/NoteNavA", typeof(Texture2D)); 
		menuStuff[13].guiTexture.pixelInset = new Rect(-300, 200, 56, 32);
		
		menuStuff[14] = new GameObject("ArrowNextNote");
		menuStuff[14].AddComponent(typeof(GUITexture));
		menuStuff[14].AddComponent("NoteNavButton");
		menuStuff[14].SendMessage("Config", true);
		menuStuff[14].transform.position = new Vector3(.5f, .5f, 2 + numOfBaseGUIitems);
		menuStuff[14].transform.localScale = new Vector3(0,0,0);
		menuStuff[14].guiTexture.texture = (Texture2D)Resources.Load("GUI/NotesMenu/NoteNavB", typeof(Texture2D)); 
		menuStuff[14].guiTexture.pixelInset = new Rect(-300, -192, 56, 32);
		
		
		menuStuff[15] = new GameObject("MenuDecoTitle");
		menuStuff[15].AddComponent(typeof(GUIText));
		
		
		menuStuff[15].transform.position = new Vector3(.5f, .5f, 2 + numOfBaseGUIitems);
		menuStuff[15].guiText.anchor = TextAnchor.LowerCenter;
		menuStuff[15].guiText.alignment = TextAlignment.Center;
		menuStuff[15].guiText.pixelOffset = new Vector2(261, 20);
		menuStuff[15].guiText.font  = (Font)Resources.Load("Fonts/PRILANORv1"); 
		menuStuff[15].guiText.fontSize = 36;
		menuStuff[15].guiText.text = TextList.GetText(277);
		
		
		//Page Number
		menuStuff[16] = new GameObject("PageNum");
		menuStuff[16].AddComponent(typeof(GUIText));
		menuStuff[16].transform.position = new Vector3(.5f, .5f, 2 + numOfBaseGUIitems);
		menuStuff[16].guiText.anchor = TextAnchor.MiddleCenter;
		menuStuff[16].guiText.alignment = TextAlignment.Left;
		menuStuff[16].guiText.pixelOffset = new Vector2(150, -245);
		menuStuff[16].guiText.font  = (Font)Resources.Load("Fonts/PRILANORv1"); 
		menuStuff[16].guiText.fontSize = 24;
		
		//Next Page button
		menuStuff[17] = new GameObject("ArrowNextPage");
		menuStuff[17].AddComponent(typeof(GUITexture));
		menuStuff[17].AddComponent("gf");
		menuStuff[17].SendMessage("Config", true);
		menuStuff[17].transform.position = new Vector3(.5f, .5f, 2 + numOfBaseGUIitems);
		menuStuff[17].transform.localScale = new Vector3(0,0,0);
		
		menuStuff[17].transform.localScale = new Vector3(0,0,0);
		menuStuff[17].guiTexture.texture = (Texture2D)Resources.Load("GUI/ArrowR", typeof(Texture2D));
		menuStuff[17].guiTexture.pixelInset = new Rect(195, -260, 32, 32);
		
		//Previous Page button
		menuStuff[18] = new GameObject("ArrowPrevPage");
		menuStuff[18].AddComponent(typeof(GUITexture));
		menuStuff[18].AddComponent("gf");
		menuStuff[18].SendMessage("Config", false);
		menuStuff[18].transform.position = new Vector3(.5f, .5f, 2 + numOfBaseGUIitems);
		menuStuff[18].transform.localScale = new Vector3(0,0,0);
		menuStuff[18].guiTexture.texture = (Texture2D)Resources.Load("GUI/ArrowL", typeof(Texture2D));
		menuStuff[18].guiTexture.pixelInset = new Rect(68, -260, 32, 32);
		
		// Must run last, because UpdateNoteList and UpdatePage write into slots 2 to 18 created
		// above.
		UpdateNoteList(0);
	}
	
	/// <summary>
	/// Called with 0 to refresh without moving; a move to the next note happens only when the
	/// following entry in Menus.notes is not 0.
	/// </summary>
	static public void UpdateNoteList (int indexMove) { //if indexMove == 1, go up by one (higher index), -1 to go down by one
		Debug.Log("UPdateNOteList " + indexMove);
		if (indexMove == 1) {
			//make sure not exceed maximum with dummy check.
			if (Menus.notes[Menus.currentNoteIndex + 1] != 0) {
				Menus.currentNoteIndex++;
			}
		}
		else if (indexMove == -1) {
			//make sure not to go below the first note
			if (Menus.currentNoteIndex > 0) {
				Menus.currentNoteIndex--;
			}
		}
		// Each note starts on its first page, before tempNoteContent[currentPage] is read below.
		currentPage = 0;	
		//1) break note into pages
		SortNotePages(TextList.GetNoteInfo( Menus.notes[Menus.currentNoteIndex] )[1]);
		Debug.Log(tempNoteContent[0]);
		
		//2) update info gui
		menuStuff[2].guiText.text = tempNoteContent[currentPage];
		
		menuStuff[3].guiText.text = TextList.GetNoteInfo(Menus.notes[Menus.currentNoteIndex])[0];
		
		
		//3) update scroll list gui
		int i = 0;
		
		
		// Slot i shows the note at currentNoteIndex + (i - 4); with currentNoteIndex 1, slots 0 to
		// 2 fall before index 0 and are blanked, slot 3 shows note 0 and slot 4 note 1. A 0 entry
		// blanks its slot and stops the loop, leaving later slots untouched in this call.
		for (i = 0; i < 9; i++) {
			if (Menus.currentNoteIndex - (4 - i) < 0) { //no note before the first one
				menuStuff[4+i].guiText.text = string.Empty;
			}
			else {
				if (Menus.notes[Menus.currentNoteIndex - (4 - i)] == 0) {
					menuStuff[4+i].guiText.text = string.Empty;
					break;
				}
				else {
				menuStuff[4+i].guiText.text = TextList.GetNoteInfo(Menus.notes[Menus.currentNoteIndex + (i - 4)])[0];
				}
			}
		}
		
		// Positions are viewport coordinates, so x = 10 places the button far off screen, which
		// hides it without destroying it.
		if (Menus.currentNoteIndex == 0) {
		Vector3 prevNotePos = menuStuff[13].transform.position;
		prevNotePos.x = 10; //sets it offscreen
		menuStuff[13].transform.position = prevNotePos;
		}
		else {
		Vector3 prevNotePos = menuStuff[13].transform.position;
		prevNotePos.x = .5f; //sets it back onscreen
		menuStuff[13].transform.position = prevNotePos;
		}
		
		// The next-note arrow is hidden when the following entry is the 0 end marker.
		if (Menus.notes[Menus.currentNoteIndex + 1] == 0) {
		Vector3 nextNotePos = menuStuff[14].transform.position;
		nextNotePos.x = 10; //sets offscreen
		menuStuff[14].transform.position = nextNotePos;
		}
		else {
		Vector3 nextNotePos = menuStuff[14].transform.position;
		nextNotePos.x = .5f;
		menuStuff[14].transform.position = nextNotePos;
		}
		
		UpdatePage(0);
	}
	
	/// <summary>
	/// With indexMove 0 it only refreshes arrows and the label; a move beyond the first or last
	/// page is ignored.
	/// </summary>
	static public void UpdatePage (int indexMove) {
		Debug.Log("UPDATE PAGE" + indexMove);
		if (indexMove == 1) {
			if (currentPage < numberOfPages - 1) {
				currentPage++;
				menuStuff[2].guiText.text = tempNoteContent[currentPage];
			}
		}
		else if (indexMove == -1) {
			if (currentPage > 0) {
				currentPage--;
				menuStuff[2].guiText.text = tempNoteContent[currentPage];
			}
		}
		if (currentPage == 0) {
			Vector3 prevPagePos = menuStuff[18].transform.position;
			prevPagePos.x = 10;//Gui off screen
			menuStuff[18].transform.position = prevPagePos;
		}
		else {
			Vector3 prevPagePos = menuStuff[18].transform.position;
			prevPagePos.x = .5f; //gui back onscreen
			menuStuff[18].transform.position = prevPagePos;
		}
		
		// For example, with numberOfPages 1 and currentPage 0, 1 <= 1 holds and the next-page
		// arrow is hidden.
		if (numberOfPages <= currentPage + 1) {
			Vector3 nextPagePos = menuStuff[17].transform.position;
			nextPagePos.x = 10;
			menuStuff[17].transform.position = nextPagePos;
		}
		else {
			Vector3 nextPagePos = menuStuff[17].transform.position;
			nextPagePos.x = .5f;
			menuStuff[17].transform.position = nextPagePos;
		}
		
		// Page 2 of 3 gives the text 278 followed by " 2/3".
		menuStuff[16].guiText.text = TextList.GetText(278) + " " + (currentPage + 1) + "/" + numberOfPages;
		
	}
	
	/// <summary>
	/// Undoes what ShowNotes set: unfreezes the camera, hides the cursor, gives the eye overlay
	/// alpha .098 again and clears notesMenuOpen.
	/// </summary>
	static public void CloseNotesMenu () 
	{
		Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/noteMenu", typeof(AudioClip)));
		Camera.main.SendMessage("MenuFreeze", false);
		Msc.cameraFix2 = false;
		Msc.EnableCursorGraph(false);
		Color eyeColor = Menus.eyeGUI.guiTexture.color;
		eyeColor.a = .098f;
		Menus.eyeGUI.guiTexture.color = eyeColor;
		Menus.notesMenuOpen = false;
		// Slots never created are null and are skipped.
		for (var e = 0; e < 20; e++) {
			if (menuStuff[e] != null) {
				Destroy(menuStuff[e].gameObject);
				}
		}
		
	}
}
