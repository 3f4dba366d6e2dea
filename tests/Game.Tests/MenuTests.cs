// J5 menu start-up, J6 new-game-plus gating, J7 main-menu buttons, J8 game modes, J9 extras,
// J13 credits, J16 developer tools. Options (J10-J12) are in OptionsTests.cs.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives the menu, credits, extras and developer-tool scripts inside the EngineHost simulation.
/// Each test builds a scene from the Host helpers, advances time with Step or Run, and delivers
/// clicks and key presses as messages. It then checks the levels asked for, the PlayerPrefs values
/// and the static fields on Menus and GlobalVariables. Buttons are labels carrying a MenuTextShadow
/// with a menuButtons type. Submenu entries are children of a prefab carrying NGPsubMenuButtons, so
/// they exist only once a button instantiates that prefab. The Engine collection keeps these tests
/// from running in parallel over that shared static state.
/// </summary>
[Collection("Engine")]
public class MenuTests
{
	/// <summary>What every menu-like scene holds: the fade overlay, the main camera and the music.</summary>
	internal static void Scene ()
	{
		// Reset comes first so that the overlay, camera and music added next make up the whole
		// starting scene.
		Host.Reset();
		Host.RegisterVignette();
		Host.MainCamera();
		Host.Add<MapMusic>("Music");
	}

	internal static GameObject Label (string name, Transform parent = null)
	{
		// The label gets both a GUIText for its caption and a Collider, the two parts the
		// clickable menu items in these tests carry.
		GameObject go = Host.Object(name, Vector3.zero, typeof(GUIText), typeof(Collider));
		go.transform.parent = parent;
		return go;
	}

	static GameObject Button (menuButtons type, Transform parent = null)
	{
		// The object is named after the enum value, which is how later lookups by button name find
		// it.
		GameObject go = Label(type.ToString(), parent);
		go.AddComponent<MenuTextShadow>().buttonType = type;
		return go;
	}

	/// <summary>A submenu prefab (GUI/GameModesSelect, GUI/UnlockableMenu) whose entries are its children.</summary>
	static void Submenu (string path, params menuButtons[] entries)
	{
		// Entries are added as children of the registered prefab, so they appear in the scene only
		// when a menu button instantiates it.
		GameObject prefab = EngineHost.Prefab(path);
		foreach (menuButtons e in entries)
			Label(e.ToString(), prefab.transform).AddComponent<NGPsubMenuButtons>().opcion = e;
	}

	/// <summary>
	/// Single throws on zero or several matches, so a lookup also proves that exactly one live
	/// entry has that name.
	/// </summary>
	static GameObject Entry (menuButtons e) { return EngineHost.Find(e.ToString()).Single(); }

	/// <summary>
	/// The click is sent straight as an OnMouseDown message, with no pointer position or raycast
	/// involved.
	/// </summary>
	internal static void Click (GameObject go) { EngineHost.Message(go, "OnMouseDown"); }

	static bool Errors () { return EngineHost.Log.Any(l => l.StartsWith("Error")); }

	[Theory]
	[InlineData(41, true)]
	[InlineData(44, false)]
	public void MenuStartResetsStateAndLoadsSavedUnlockablesWhichPickTheNGPLook (int flag, bool ngp)
	{
		Scene();
		// Both flags are saved to PlayerPrefs, then the in-memory array is replaced, so only a
		// load on menu start can bring them back.
		Menus.UnlockContent(3, false);
		Menus.UnlockContent(flag, false);
		Menus.unlockables = new bool[50];
		// Dirty inventory and death state give ResetVars something visible to reset.
		Menus.Inventory[0] = 7;
		GlobalVariables.isPlayerDead = true;
		EngineHost.Prefab("COLOR-TINT").AddComponent<Renderer>();
		Camera cam = Camera.main;
		cam.gameObject.AddComponent<Animation>().AddClip("MainMenuCam", 10);
		cam.gameObject.AddComponent<MenuCAm>();
		Host.Add<ResetVars>("Reset");
		GUITexture background = Host.Add<MenuBackground>("Background", typeof(GUITexture)).guiTexture;
		AudioSource music = Host.Add<MenuMusic>("MenuMusic", typeof(AudioSource)).audio;
		Host.Add<SetUpTint>("Tint").isMenu = true;
		EngineHost.Register("ColorTintCamera/tint2", new Texture2D());
		PlayerPrefs.SetString("CurrentTint", "tint2");
		// Two frames let every Start run and then the first Update after it.
		EngineHost.Step(2);
		Assert.True(Menus.unlockables[3] && Menus.unlockables[flag]);
		// Exactly two set flags shows that the load restored only what was saved.
		Assert.Equal(2, Menus.unlockables.Count(u => u));
		Assert.Equal(0, Menus.Inventory[0]);
		Assert.False(GlobalVariables.isPlayerDead);
		// With flag 41 the menu takes the NGP look: the NGP background, music at pitch 0.75 and
		// one tint child under the camera textured with the saved tint. With flag 44 it keeps the
		// plain screen, pitch 1 and no child.
		Assert.Equal(ngp ? "GUI/ScreenMainNGP" : "GUI/ScreenMain", background.texture.name);
		Assert.Equal(ngp ? 0.75f : 1f, music.pitch);
		Assert.Equal(ngp ? 1 : 0, cam.transform.childCount);
		if (ngp) Assert.Equal("tint2", cam.transform.GetChild(0).renderer.material.mainTexture.name);
		Assert.False(Errors());
	}

	[Theory]
	[InlineData(false, 0, -1, "Spawned NGPgame Beaten")]
	[InlineData(true, 0, 42, "Ended PlayFi Won NGPgame")]
	[InlineData(true, 1, 44, "Spawned PlayFi")]
	public void NewGamePlusContentIsKeptOrRemovedByWonGameModeAndEndings (bool won, int mode, int flag, string kept)
	{
		Scene();
		// A flag of -1 means that nothing is unlocked beforehand.
		if (flag >= 0) Menus.UnlockContent(flag, false);
		GlobalVariables.gameMode = mode;
		Host.Add<ChangeBeatten>("Writer").beattenGame = won;
		Host.Add<DestIfGEnd>("Ended").destroyOrSpawn = false;
		Host.Add<DestIfGEnd>("Spawned").destroyOrSpawn = true;
		Host.Add<DestroyMenuPlayFi>("PlayFi");
		Host.Add<DestroyIf>("Won");
		Host.Add<DestroyIf>("NGPgame").NGP = true;
		Host.Add<DestroyIf>("Beaten").beattenGame = true;
		GUIText sign = Host.Add<NGplusSign>("Sign", typeof(GUIText)).guiText;
		sign.text = "New Game";
		// Traced cases: with the game not won, mode 0 and no flag, Spawned, NGPgame and Beaten
		// survive. With the game won and flag 42 in mode 0, Ended, PlayFi, Won and NGPgame
		// survive. With the game won, mode 1 and flag 44, only Spawned and PlayFi survive.
		EngineHost.Run(0.2f);
		string[] names = { "Ended", "Spawned", "PlayFi", "Won", "NGPgame", "Beaten" };
		// An object counts as kept when exactly one with its name is still alive, and both name
		// lists are sorted before comparing.
		Assert.Equal(kept.Split(' ').OrderBy(n => n), names.Where(n => EngineHost.Find(n).Count == 1).OrderBy(n => n));
		// In every case the sign ends up with a red plus appended to its text.
		Assert.Equal("New Game<color=#aa0000>+</color>", sign.text);
	}

	[Fact]
	public void ContinueIsDisabledWithoutASavedMapAndOtherwiseLoadsTheSavedGame ()
	{
		Scene();
		GameObject cont = Button(menuButtons.Continue);
		// One frame lets the button's Start run before it is clicked.
		EngineHost.Step();
		Click(cont);
		// With no CurrentMap saved, Continue asks for no level even after a full fade.
		EngineHost.Run(3.1f);
		Assert.Empty(EngineHost.LevelsAsked);
		PlayerPrefs.SetString("CurrentMap", "Sewers");
		// The notes string holds two digits per note, so it restores notes 1 and 7.
		PlayerPrefs.SetString("Notes", "0107");
		PlayerPrefs.SetInt("GameMode", 1);
		PlayerPrefs.SetInt("FreedKnifeGuy", 1);
		Click(cont);
		// Just under three seconds nothing has loaded yet, and a fraction of a second later the
		// saved map has, so the load waits for the fade.
		EngineHost.Run(2.9f);
		Assert.Empty(EngineHost.LevelsAsked);
		EngineHost.Run(0.2f);
		Assert.Equal(new[] { "Sewers" }, EngineHost.LevelsAsked);
		Assert.Equal(new[] { 1, 7 }, Menus.notes.Take(2));
		Assert.Equal(1, GlobalVariables.gameMode);
		Assert.Equal(1, GlobalVariables.freedKnifeGuy);
	}

	[Fact]
	public void PlayFadesThenStartsANormalGameAtCheckpointZero ()
	{
		Scene();
		GameObject play = Button(menuButtons.Play);
		// A stale checkpoint shows that Play resets it to zero.
		PlayerPrefs.SetInt("CheckpointNumber", 4);
		EngineHost.Step();
		Click(play);
		EngineHost.Run(2.9f);
		Assert.Empty(EngineHost.LevelsAsked);
		EngineHost.Run(0.2f);
		Assert.Equal(new[] { "NGNormalIntro" }, EngineHost.LevelsAsked);
		Assert.Equal(0, PlayerPrefs.GetInt("CheckpointNumber"));
	}

	[Theory]
	[InlineData(menuButtons.Credits, menuButtons.Quit)]
	[InlineData(menuButtons.Quit, menuButtons.Credits)]
	public void CreditsAndQuitActAfterTheFadeAndLockTheMenu (menuButtons first, menuButtons second)
	{
		Scene();
		GameObject a = Button(first), b = Button(second);
		EngineHost.Step();
		Click(a);
		// The second click lands while the first action's fade is running and must have no effect.
		Click(b);
		// After 2.1 seconds only the first button's action has happened, whichever order the two
		// were clicked in.
		EngineHost.Run(2.1f);
		Assert.Equal(first == menuButtons.Quit, EngineHost.QuitAsked);
		Assert.Equal(first == menuButtons.Credits ? new[] { "Credits" } : new string[0], EngineHost.LevelsAsked);
	}

	[Fact]
	public void HowToPlayOpensTheControlsOverlayAndItsExitEntryClosesIt ()
	{
		Scene();
		GameObject controls = EngineHost.Prefab("GameControls");
		Button(menuButtons.OutControls, controls.transform);
		GameObject how = Button(menuButtons.How2Play);
		EngineHost.Step();
		Click(how);
		EngineHost.Step();
		// Clicking How2Play instantiates the overlay prefab together with its exit entry.
		GameObject overlay = EngineHost.Find("GameControls(Clone)").Single();
		Assert.Single(EngineHost.Find("OutControls(Clone)"));
		Click(EngineHost.Find("OutControls").Single());
		EngineHost.Step();
		// Unity's overloaded equality makes a destroyed object compare equal to null.
		Assert.True(overlay == null);
		Assert.Empty(EngineHost.Find("OutControls(Clone)"));
		// A second click on How2Play closes an open overlay, so the button toggles it.
		Click(how);
		EngineHost.Step();
		Assert.Single(EngineHost.Find("GameControls(Clone)"));
		Click(how);
		EngineHost.Step();
		Assert.Empty(EngineHost.Find("GameControls(Clone)"));
		Assert.Empty(EngineHost.Find("OutControls(Clone)"));
		Assert.False(Errors());
	}

	[Fact]
	public void NewGameStartsAtCheckpointZeroWithNoteOneInNormalMode ()
	{
		Scene();
		Submenu("GUI/GameModesSelect", menuButtons.Play, menuButtons.NGPStart, menuButtons.Cancel);
		GameObject modes = Button(menuButtons.NGPMenu), credits = Button(menuButtons.Credits);
		PlayerPrefs.SetInt("CheckpointNumber", 4);
		Menus.Inventory[2] = 9;
		Menus.notes[1] = 5;
		GlobalVariables.gameMode = 1;
		EngineHost.Step();
		Click(modes);
		EngineHost.Step();
		// Credits clicked while the modes submenu is open does nothing; Cancel then closes the
		// submenu.
		Click(credits);
		Click(Entry(menuButtons.Cancel));
		EngineHost.Step();
		Assert.Empty(EngineHost.Find("GameModesSelect(Clone)"));
		Click(modes);
		EngineHost.Step();
		Click(Entry(menuButtons.Play));
		EngineHost.Step();
		// Escape pressed after Play has been chosen does not stop the new game.
		EngineHost.Press(KeyCode.Escape);
		EngineHost.Run(3.1f);
		Assert.Equal(new[] { "NGNormalIntro" }, EngineHost.LevelsAsked);
		Assert.Equal(0, PlayerPrefs.GetInt("CheckpointNumber"));
		// Starting a new game clears the inventory, keeps only note 1 and sets normal mode 0,
		// whatever came before.
		Assert.Equal(0, Menus.Inventory[2]);
		Assert.Equal(new[] { 1, 0 }, Menus.notes.Take(2));
		Assert.Equal(0, GlobalVariables.gameMode);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void NewGamePlusStartsOnlyOnceTheGameWasWon (bool won)
	{
		Scene();
		PlayerPrefs.SetInt("EndedGame", won ? 1 : 0);
		Submenu("GUI/GameModesSelect", menuButtons.Play, menuButtons.NGPStart, menuButtons.Cancel);
		GameObject modes = Button(menuButtons.NGPMenu);
		EngineHost.Step();
		Click(modes);
		// Two frames give the instantiated submenu time to set up its entries before one is
		// clicked.
		EngineHost.Step(2);
		Click(Entry(menuButtons.NGPStart));
		EngineHost.Run(3.1f);
		// NGPStart does nothing unless EndedGame is saved as 1; once it is, NGPStart loads the NGP
		// intro and sets mode 1.
		Assert.Equal(won ? new[] { "NGPlusIntro" } : new string[0], EngineHost.LevelsAsked);
		Assert.Equal(won ? 1 : 0, GlobalVariables.gameMode);
	}

	[Theory]
	[InlineData(menuButtons.Notes)]
	[InlineData(menuButtons.Endings)]
	public void ExtrasSubmenuAsksForTheLibraryPicked (menuButtons pick)
	{
		Scene();
		Submenu("GUI/UnlockableMenu", menuButtons.Notes, menuButtons.Endings, menuButtons.Cancel);
		GameObject extra = Button(menuButtons.Extra);
		EngineHost.Step();
		Click(extra);
		EngineHost.Step();
		Click(Entry(pick));
		EngineHost.Run(3.1f);
		Assert.Equal(new[] { pick.ToString() }, EngineHost.LevelsAsked);
	}

	[Theory]
	[InlineData("pl", false, "Programowanie")]
	[InlineData("en", true, "T11")]
	public void CreditsInTheChosenLanguageScrollToTheirEndThenAskForTheMenu (string lang, bool translator, string programming)
	{
		Scene();
		TRANSLATOR.translatorMode = translator;
		GlobalVariables.lang = lang;
		GUIText credits = Host.Object("Credits", Vector3.zero, typeof(LoadLanguage), typeof(GUIText), typeof(dt)).guiText;
		// In translator mode the 26 texts T0 to T25 replace the built-in credits, and the
		// programming heading comes from T11.
		if (translator) TRANSLATOR.creditstexts = Enumerable.Range(0, 26).Select(i => "T" + i).ToArray();
		GUIText header = Host.Add<CreditsHeader>("Header", typeof(GUIText)).guiText;
		EngineHost.Step();
		Assert.Contains(programming, credits.text);
		Assert.Equal(TextList.GetText(14), header.text);
		// After 74 seconds the scroll has reached its end at a y offset of 3350, and the menu is
		// asked for only about a second later.
		EngineHost.Run(74);
		Assert.Equal(3350, credits.pixelOffset.y);
		Assert.Empty(EngineHost.LevelsAsked);
		EngineHost.Run(1.1f);
		Assert.Equal(new[] { "Menu" }, EngineHost.LevelsAsked);
	}

	[Theory]
	[InlineData(typeof(dt), 3)]
	[InlineData(typeof(TomainMenu), 2)]
	public void EscapeLeavesForTheMenuAfterTheFade (Type script, float fade)
	{
		Scene();
		GlobalVariables.lang = "en";
		Host.Object("Credits", Vector3.zero, typeof(LoadLanguage), typeof(GUIText), script);
		// One second lets the scene settle before Escape is pressed.
		EngineHost.Run(1);
		EngineHost.Press(KeyCode.Escape);
		// The fade length depends on the script: 3 seconds for dt and 2 for TomainMenu. The check
		// just before it expects no load yet, and the check just after it expects Menu.
		EngineHost.Run(fade - 0.1f);
		Assert.Empty(EngineHost.LevelsAsked);
		EngineHost.Run(0.2f);
		Assert.Equal(new[] { "Menu" }, EngineHost.LevelsAsked);
	}

	[Theory]
	[InlineData("", "")]
	[InlineData("101", "0 2")]
	[InlineData("00000000000000000000000000000000000000000000000011", "48 49")]
	public void UnlockablesAreFiftyFlagsSavedAsOnesAndZeros (string saved, string set)
	{
		// Only Reset is needed here, since the unlockables work on PlayerPrefs alone.
		Host.Reset();
		PlayerPrefs.SetString("Unlockables", saved);
		// Each saved character is one flag: "" sets none, "101" sets 0 and 2, and a string ending
		// in "11" at positions 48 and 49 sets those two.
		Menus.LoadUnlockables();
		Assert.Equal(set, string.Join(" ", Enumerable.Range(0, 50).Where(i => Menus.unlockables[i])));
		// Any unlock writes back the full 50-character string, even when fewer characters were
		// loaded.
		Menus.UnlockContent(7, false);
		Assert.Equal(50, PlayerPrefs.GetString("Unlockables", "").Length);
		Assert.Equal('1', PlayerPrefs.GetString("Unlockables", "")[7]);
	}

	[Fact]
	public void DeveloperMenuUnlocksEverythingAndStartsTheMapPicked ()
	{
		Scene();
		// Each option is a label carrying a be script whose isOption picks its role, with -1
		// marking the map-name label.
		Func<int, GameObject> option = n => { GameObject go = Label("Option" + n); go.AddComponent<be>().isOption = n; return go; };
		GameObject label = option(-1), unlockAll = option(2), prev = option(3), next = option(4), start = option(5);
		PlayerPrefs.SetString("Notes", "0102");
		EngineHost.Step();
		Assert.Equal("THE NOWHERE", label.guiText.text);
		// Two steps back and one forward leave a different map shown from the starting one.
		Click(prev);
		Click(prev);
		Click(next);
		Assert.Equal("INTO THE DARK", label.guiText.text);
		Click(start);
		// Start asks for the map at once, without waiting for a fade, and sets the second note to
		// 2.
		Assert.Equal(new[] { "LastCity" }, EngineHost.LevelsAsked);
		Assert.Equal(2, Menus.notes[1]);
		// Unlock-all sends the game back to Menu, and a ResetVars in that Menu scene then finds
		// every flag set.
		Click(unlockAll);
		EngineHost.Step();
		Assert.Equal(new[] { "LastCity", "Menu" }, EngineHost.LevelsAsked);
		Host.Add<ResetVars>("Menu");
		EngineHost.Step();
		Assert.True(Menus.unlockables.All(u => u));
		Menus.LoadNotes();
		// After unlock-all the saved notes hold every id, so slot 24 holds note 25.
		Assert.Equal(25, Menus.notes[24]);
	}

	[Fact]
	public void MapSelectorStepsThroughItsListAndLoadsTheMapShown ()
	{
		Scene();
		GameObject[] labels = { Label("Left"), Label("Middle"), Label("Right") };
		GameObject back = Label("Back"), go = Label("Go");
		NextAndPrev step = back.AddComponent<NextAndPrev>();
		// An add of -1 makes this the back button.
		step.add = -1;
		step.maps = labels;
		go.AddComponent<GoToMap>();
		EngineHost.Step();
		Assert.Equal("Hospital", labels[1].guiText.text);
		Click(back);
		// One step back from the start shows the list wrapping, with the last entries appearing to
		// the left of the first one.
		Assert.Equal(new[] { "Bad Ending", "Good Ending", "Hospital" }, labels.Select(l => l.guiText.text));
		Click(go);
		Host.Add<LoadGame>("Loader");
		EngineHost.Step();
		// GoToMap asks for the middle map's scene, and the LoadGame added afterwards asks for its
		// own level in the next frame.
		Assert.Equal(new[] { "GoodEnding", "Parking" }, EngineHost.LevelsAsked);
	}

	[Fact]
	public void DebugOverlaysShowQualityTimeLocksAndLanguage ()
	{
		Scene();
		GlobalVariables.lang = "pl";
		Host.Add<ii>("Quality");
		Host.Add<Counter>("Counter");
		GUIText locks = Host.Add<TESTLock>("Locks", typeof(GUIText)).guiText;
		Host.Add<LangVarStatus>("Lang");
		EngineHost.Step();
		// L and then two presses of K leave the quality level at 2.
		EngineHost.Press(KeyCode.L);
		EngineHost.Step();
		Assert.Equal(1, QualitySettings.GetQualityLevel());
		EngineHost.Press(KeyCode.K);
		EngineHost.Step();
		EngineHost.Press(KeyCode.K);
		EngineHost.Step();
		Assert.Equal(2, QualitySettings.GetQualityLevel());
		// The quality overlay creates an unnamed object whose text shows the current level.
		Assert.Single(EngineHost.Find("New Game Object"), o => o.guiText.text == "Quality 2");
		Assert.Equal("superLock = True", locks.text);
		GlobalVariables.lang = "en";
		// After two seconds the language overlay shows the new language and the counter has logged
		// the time.
		EngineHost.Run(2.1f);
		Assert.Single(EngineHost.Find("New Game Object"), o => o.guiText.text == "en");
		Assert.Contains("Time: 2", EngineHost.Log);
	}
}
