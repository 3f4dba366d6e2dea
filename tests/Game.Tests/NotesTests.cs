// J26 notes journal, J27 unlocking content, J14 extras library, J15 endings gallery.
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// Covers the notes journal, unlocking content, the extras library and the endings gallery. Level
/// builds a player camera with look and examine, an inventory and the unlock notice prefab. Placed
/// instantiates scene objects whose fields must be set before Awake. The journal is inspected
/// through NotesMenu.menuStuff slots, where a slot counts as shown when its x position is 0.5.
/// Menus keeps the notes and unlock flags in static arrays saved as digit strings to PlayerPrefs.
/// NotesMenu.SortNotePages splits a note body into the pages that the journal and library display.
/// </summary>
[Collection("Engine")]
public class NotesTests
{
	static void English ()
	{
		Host.Reset();
		GlobalVariables.lang = "en";
		// The text table is loaded only after the language is set, so every lookup returns
		// English.
		TextList.SetText();
	}

	/// <summary>A scene object whose inspector field is set before its Awake, as a loaded scene gives it.</summary>
	static GameObject Placed<T> (string name, Type graphic, Action<T> set) where T : Component
	{
		// The object is configured on a prefab and then instantiated, so the field is already set
		// when the copy's Awake runs.
		GameObject prefab = EngineHost.Prefab("Scene/" + name);
		prefab.AddComponent(graphic);
		set(prefab.AddComponent<T>());
		return (GameObject)Object.Instantiate(prefab, Vector3.zero, Quaternion.identity);
	}

	/// <summary>A level with the player camera (look, examine), the inventory and the unlock notice.</summary>
	static Camera Level ()
	{
		English();
		Host.RegisterVignette();
		EngineHost.Prefab("GUI/eye").AddComponent(typeof(GUITexture));
		GameObject notice = EngineHost.Prefab("GUI/ContUnlock");
		notice.AddComponent(typeof(GUIText));
		// The fade times total two seconds, which is why a notice is gone after three.
		notice.AddComponent<FadeText>().times = new float[] { 0.5f, 1, 0.5f };
		Camera cam = Host.MainCamera();
		cam.gameObject.AddComponent<CameraLook>();
		cam.gameObject.AddComponent<Examine>();
		Host.Add<Inventory>("Player");
		return cam;
	}

	static string Text (int slot) { return NotesMenu.menuStuff[slot].guiText.text; }
	/// <summary>
	/// An x position of 0.5 puts the slot on screen; anything else counts as hidden.
	/// </summary>
	static bool Shown (int slot) { return NotesMenu.menuStuff[slot].transform.position.x == 0.5f; }

	[Fact]
	public void ReadingANoteOpensTheJournalAtItAndItsPagesAndNotesCanBeBrowsed ()
	{
		Camera cam = Level();
		Menus.AddNote(2);
		Menus.AddNote(3);
		// The note sits one unit in front of the camera and is tagged Examinable, so pressing E
		// examines it.
		GameObject note = Host.Object("Note", new Vector3(0, 0, 1), typeof(Collider), typeof(ReadNote));
		note.tag = "Examinable";
		note.GetComponent<ReadNote>().addNote = 16;
		note.GetComponent<ReadNote>().unlockContent = 30;
		EngineHost.Step();
		EngineHost.Press(KeyCode.E);
		EngineHost.Step();
		// Reading the note destroys it, opens the journal and unlocks flag 30, which brings up one
		// notice.
		Assert.True(note == null && Menus.notesMenuOpen && Menus.unlockables[30]);
		Assert.Single(EngineHost.Find("ContUnlock(Clone)"));
		// Slots 4 to 9 list the notes around the current one, which sits in slot 6, with empty
		// slots past either end.
		Assert.Equal(new[] { "", "", "A Kid's Drawing", "Ethan P. Report", "Dimensional Machine", "" }, Enumerable.Range(4, 6).Select(Text));
		Assert.Equal("Dimensional Machine", Text(3));
		Assert.StartsWith("Travelling through", Text(2));
		Assert.Equal("PAGE 1/4", Text(16));
		Assert.Equal(new[] { true, false, true, false }, new[] { 13, 14, 17, 18 }.Select(Shown));
		// Three clicks on slot 17 step from page 1 to page 4 of 4, and slots 17 and 18 then swap
		// visibility.
		for (int i = 0; i < 3; i++) EngineHost.Message(NotesMenu.menuStuff[17], "OnMouseDown");
		Assert.Equal("Dr. Warren.", Text(2));
		Assert.Equal("PAGE 4/4", Text(16));
		Assert.Equal(new[] { false, true }, new[] { 17, 18 }.Select(Shown));
		EngineHost.SetAxis("Mouse ScrollWheel", 0.1f);
		EngineHost.Step();
		// The wheel is zeroed after one frame so that it moves the list by a single note.
		EngineHost.SetAxis("Mouse ScrollWheel", 0);
		Assert.Equal("Ethan P. Report", Text(3));
		Assert.Equal("PAGE 1/2", Text(16));
		EngineHost.Message(NotesMenu.menuStuff[13], "OnMouseDown");
		Assert.Equal("A Kid's Drawing", Text(3));
		Assert.Equal(new[] { false, true }, new[] { 13, 14 }.Select(Shown));
		GameObject frame = NotesMenu.menuStuff[1];
		EngineHost.SetAxis("Mouse X", 1);
		EngineHost.Step();
		// The camera does not turn with the mouse while the journal is open, and turns again once
		// it closes.
		Assert.Equal(0f, cam.transform.localEulerAngles.y);
		EngineHost.Press(KeyCode.Escape);
		EngineHost.Step(2);
		Assert.True(frame == null && !Menus.notesMenuOpen && !Screen.showCursor);
		// Closing the journal restores the eye overlay to alpha 0.098.
		Assert.Equal(0.098f, Menus.eyeGUI.guiTexture.color.a);
		Assert.NotEqual(0f, cam.transform.localEulerAngles.y);
	}

	[Fact]
	public void PlayerTriggersUnlockContentOnceSaveItAndShowOneNoticeAtATime ()
	{
		Level();
		GameObject player = Host.Object("FPC", Vector3.zero, typeof(Collider));
		player.tag = "Player";
		Func<int, GameObject> zone = id => Placed<UnlockContentOnTrigger>("Zone" + id, typeof(Collider), z => z.unlockId = id);
		GameObject crateZone = zone(4);
		// A crate entering a zone destroys that zone without unlocking flag 4, since only the
		// player unlocks content.
		EngineHost.Message(crateZone, "OnTriggerEnter", Host.Object("Crate", Vector3.zero, typeof(Collider)).collider);
		EngineHost.Message(zone(5), "OnTriggerEnter", player.collider);
		EngineHost.Message(zone(8), "OnTriggerEnter", player.collider);
		EngineHost.Step();
		Assert.True(crateZone == null && !Menus.unlockables[4]);
		// Flags 5 and 8 are saved at their positions in the 50-character string.
		Assert.Equal(new string('0', 5) + "1" + new string('0', 2) + "1" + new string('0', 41), PlayerPrefs.GetString("Unlockables", ""));
		// Two unlocks in one frame still produce a single notice.
		GameObject notice = Assert.Single(EngineHost.Find("ContUnlock(Clone)"));
		Assert.Equal("New content unlocked!", notice.guiText.text);
		EngineHost.Run(3);
		Assert.True(notice == null);
		// Entering zone 5 again shows no notice because that flag is already set.
		EngineHost.Message(zone(5), "OnTriggerEnter", player.collider);
		EngineHost.Step();
		Assert.Empty(EngineHost.Find("ContUnlock(Clone)"));
		// A new unlock shows its notice without any frame passing.
		EngineHost.Message(zone(9), "OnTriggerEnter", player.collider);
		Assert.Single(EngineHost.Find("ContUnlock(Clone)"));
		Assert.True(Menus.unlockables[9]);
	}

	[Fact]
	public void LibraryShowsUnlockedTopicsAndPagesThroughThemThenReturns ()
	{
		English();
		Host.RegisterVignette();
		Host.MainCamera();
		Host.Add<MapMusic>("Music");
		// Flags 0 and 2 are the only unlocked library content.
		Menus.unlockables[0] = Menus.unlockables[2] = true;
		// optionIndex picks each item's role: 1 and 2 are topics, 21 the description, 22 the page
		// label, 23 and 24 the arrows and 25 back.
		Func<int, Type, GameObject> item = (i, graphic) => Placed<NotesMenuItems>("Item" + i, graphic, n => n.optionIndex = i);
		GameObject description = item(21, typeof(GUIText)), page = item(22, typeof(GUIText)), right = item(24, typeof(GUITexture));
		GameObject left = item(23, typeof(GUITexture)), back = item(25, typeof(GUIText)), ethan = item(1, typeof(GUIText)), mother = item(2, typeof(GUIText));
		EngineHost.Step();
		// The first topic counts its unlocked pages out of four, while a topic with nothing
		// unlocked reads as locked.
		Assert.Equal("Ethan [2/4]", ethan.guiText.text);
		Assert.Equal("Locked Content", mother.guiText.text);
		Assert.StartsWith("Information in this menu", description.guiText.text);
		EngineHost.Message(ethan, "OnMouseDown");
		Assert.StartsWith("Ethan is our protagonist.", description.guiText.text);
		// The description text is wrapped to lines of at most 70 characters.
		Assert.True(description.guiText.text.Split('\n').All(line => line.Length <= 70) && description.guiText.text.Contains('\n'));
		Assert.Equal("PAGE 1/4", page.guiText.text);
		// On page 1 the left arrow is parked at y 100, off screen, while the right one stays
		// visible.
		Assert.Equal(new[] { 100f, 0.5f }, new[] { left, right }.Select(a => a.transform.position.y));
		// Page 2 is locked and shows the not-unlocked message, and page 3 is unlocked again.
		EngineHost.Message(right, "OnMouseDown");
		Assert.Equal("This info sheet has not been unlocked yet.", description.guiText.text);
		EngineHost.Message(right, "OnMouseDown");
		Assert.StartsWith("During his time in the gloom", description.guiText.text);
		Assert.Equal("PAGE 3/4", page.guiText.text);
		EngineHost.Message(back, "OnMouseDown");
		EngineHost.Run(2.1f);
		Assert.Equal(new[] { "Menu" }, EngineHost.LevelsAsked);
	}

	static GameObject[] Gallery ()
	{
		Host.RegisterVignette();
		Host.MainCamera();
		Host.Add<MapMusic>("Music");
		// Items 0 to 4 are thumbnail textures, item 5 is the name text and item 6 is the back
		// button.
		GameObject[] items = Enumerable.Range(0, 7).Select(i => Placed<EndingsMenu>("Ending" + i, i < 5 ? typeof(GUITexture) : typeof(GUIText), e => e.ItemType = i)).ToArray();
		EngineHost.Step();
		return items;
	}

	/// <summary>
	/// Thumbnail 5 is the picture every locked ending shows.
	/// </summary>
	static Texture Thumb (string n) { return (Texture)Resources.Load("GUI/Ending/UnlockENDThumb" + n, typeof(Texture2D)); }

	[Fact]
	public void GalleryShowsLockedEndingsAsLockedAndBackReturnsToTheMenu ()
	{
		English();
		GameObject[] items = Gallery();
		Assert.All(items.Take(5), t => Assert.Same(Thumb("5"), t.guiTexture.texture));
		EngineHost.Message(items[2], "OnMouseEnter");
		Assert.Equal("LOCKED ENDING", items[5].guiText.text);
		// Clicking a locked ending loads nothing.
		EngineHost.Message(items[2], "OnMouseDown");
		EngineHost.Run(1.1f);
		Assert.Empty(EngineHost.LevelsAsked);
		EngineHost.Message(items[6], "OnMouseDown");
		EngineHost.Run(2.1f);
		Assert.Equal(new[] { "Menu" }, EngineHost.LevelsAsked);
	}

	// Rules: which unlock flag opens which gallery ending and which scene it plays.
	[Theory]
	[InlineData(0, 44, "Caged")]
	[InlineData(1, 41, "GoodEnding")]
	[InlineData(2, 43, "IguanaEnding")]
	[InlineData(3, 45, "BadEndingNGP")]
	[InlineData(4, 42, "GoodEndingNGP")]
	public void UnlockedEndingShowsItsNameAndPlaysItsScene (int item, int flag, string scene)
	{
		English();
		Menus.unlockables[flag] = true;
		GameObject[] items = Gallery();
		Assert.Same(Thumb(item + ""), items[item].guiTexture.texture);
		// The next ending in the row stays locked, so one flag opens only its own ending.
		Assert.Same(Thumb("5"), items[(item + 1) % 5].guiTexture.texture);
		EngineHost.Message(items[item], "OnMouseEnter");
		// The name shown on hover comes from text 550 plus the item index.
		Assert.Equal(TextList.GetText(550 + item), items[5].guiText.text);
		EngineHost.Message(items[item], "OnMouseDown");
		EngineHost.Run(1.1f);
		Assert.Equal(new[] { scene }, EngineHost.LevelsAsked);
	}

	// Rules: a page holds 14 lines of at most 52 characters; "$&" breaks a line, long paragraphs
	// wrap at spaces (10 words of 4 letters fit a line, 11 do not); never more than 5 pages.
	[Theory]
	[InlineData(14, 10, 1)]
	[InlineData(15, 10, 2)]
	[InlineData(7, 11, 1)]
	[InlineData(8, 11, 2)]
	[InlineData(70, 1, 5)]
	[InlineData(71, 1, 5)]
	public void NotePagesHoldFourteenLinesOfFiftyTwoCharacters (int paragraphs, int words, int pages)
	{
		Host.Reset();
		string paragraph = string.Join(" ", Enumerable.Repeat("word", words));
		// Traced cases: 15 paragraphs of 10 words give 15 lines and 2 pages, while 8 paragraphs of
		// 11 words wrap to 16 lines and also 2 pages. 71 one-word paragraphs stop at 70 lines on 5
		// pages.
		NotesMenu.SortNotePages(string.Join("$&", Enumerable.Repeat(paragraph, paragraphs)));
		Assert.Equal(pages, NotesMenu.numberOfPages);
		string[][] lines = NotesMenu.tempNoteContent.Take(pages).Select(p => p.Split('\n')).ToArray();
		Assert.All(lines, p => Assert.True(p.Length <= 14 && p.All(l => l.Length <= 52 && l.Length > 0)));
		// The total line count shows that no text is lost before the 70-line cap.
		Assert.Equal(Math.Min(70, paragraphs * (words > 10 ? 2 : 1)), lines.Sum(p => p.Length));
	}

	[Fact]
	public void EveryNoteFitsItsPagesInEveryLanguage ()
	{
		Host.Reset();
		foreach (string lang in new[] { "en", "tk", "es", "pl" })
			for (int id = 1; id <= 25; id++)
			{
				GlobalVariables.lang = lang;
				// The second element of the note info is the body text that gets split into pages.
				string body = TextList.GetNoteInfo(id)[1];
				NotesMenu.SortNotePages(body);
				string shown = string.Join(" ", NotesMenu.tempNoteContent.Take(NotesMenu.numberOfPages));
				// Words are compared with separators, line breaks and spaces all ignored, so
				// paging may only move text and never drop it.
				Func<string, string> words = s => string.Join(" ", s.Replace("$&", " ").Split(new[] { ' ', '\n' }, StringSplitOptions.RemoveEmptyEntries));
				Assert.Equal(words(body), words(shown));
			}
	}

	// Rules: the journal list stops at both ends and the notes survive their save string.
	[Theory]
	[InlineData(0, -1, 0, "Ethan P. Report")]
	[InlineData(2, 1, 2, "Dimensional Machine")]
	[InlineData(1, 1, 2, "Dimensional Machine")]
	public void JournalStopsAtTheEndsOfTheNoteList (int start, int move, int index, string title)
	{
		Level();
		foreach (int id in new[] { 3, 12, 16 }) Menus.AddNote(id);
		Menus.currentNoteIndex = start;
		// ShowNotes draws the journal at the start index before UpdateNoteList moves it.
		NotesMenu.ShowNotes();
		// Traced cases: from 0 moving back stays at 0, from 2 moving forward stays at 2, and from
		// 1 moving forward reaches 2.
		NotesMenu.UpdateNoteList(move);
		Assert.Equal(index, Menus.currentNoteIndex);
		Assert.Equal(title, Text(3));
		// The current title appears in both slot 3 and slot 8.
		Assert.Equal(title, Text(8));
		// The back arrow shows only above the first note, and the forward arrow only below the
		// last.
		Assert.Equal(index > 0, Shown(13));
		Assert.Equal(index < 2, Shown(14));
	}

	[Fact]
	public void NotesAndUnlockablesComeBackFromTheirSaveStrings ()
	{
		Host.Reset();
		foreach (int id in new[] { 3, 12, 25 }) Menus.AddNote(id);
		Menus.SaveNotes();
		Menus.UnlockContent(0, false);
		Menus.UnlockContent(49, false);
		// Each note id is saved as two digits, so 3, 12 and 25 become "031225".
		Assert.Equal("031225", PlayerPrefs.GetString("Notes", ""));
		Assert.Equal("1" + new string('0', 48) + "1", PlayerPrefs.GetString("Unlockables", ""));
		// Fresh arrays prove that the loads alone restore the saved values, with unused note slots
		// left at 0.
		Menus.notes = new int[99];
		Menus.unlockables = new bool[50];
		Menus.LoadNotes();
		Menus.LoadUnlockables();
		Assert.Equal(new[] { 3, 12, 25, 0 }, Menus.notes.Take(4));
		Assert.Equal(new[] { 0, 49 }, Enumerable.Range(0, 50).Where(i => Menus.unlockables[i]));
	}
}
