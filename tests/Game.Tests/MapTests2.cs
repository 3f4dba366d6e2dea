// Issue 5, second half: J23 use objects, J24 checkpoints, J25 pause menu, J28 level exits and the
// intro, J29 music, J30 wake/activate plumbing, J54 GUI text utilities, J55 subtitles; then the
// rules they rest on (event flags, save strings, checkpoint conditions, camera speed steps).
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>Stands for the camera's look script in the pause-menu test: remembers SetCameraSpeed.</summary>
public class SpeedProbe : MonoBehaviour
{
	/// <summary>
	/// The value starts at -1, so a test can tell whether SetCameraSpeed ever reached this
	/// component.
	/// </summary>
	internal float speed = -1;
	/// <summary>
	/// The method is reached by name through Unity messaging, so it can stay private.
	/// </summary>
	void SetCameraSpeed (float value) { speed = value; }
}

[Collection("Engine")]
public class MapTests2
{
	/// <summary>A map as the host builds it: English texts, the black vignette, the dialog prefabs
	/// (GUIText + Dialog / CreditsDialog), the map's music (volume 0.5) and the player rig (tag Player,
	/// collider, CharacterMotor, the main camera as its child). Returns the player.</summary>
	static GameObject Map (string level = "School")
	{
		Host.Reset();
		GlobalVariables.lang = "en";
		// SetText runs after the language is set, so GetText returns the English lines that Says
		// compares.
		TextList.SetText();
		Host.RegisterVignette();
		EngineHost.Prefab("GUI/PlayerDialog").AddComponent(typeof(GUIText)).gameObject.AddComponent(typeof(Dialog));
		EngineHost.Prefab("GUI/CreditsDialog").AddComponent(typeof(GUIText)).gameObject.AddComponent(typeof(CreditsDialog));
		// The level name is set before anything reads it; the pause menu shows it in capitals, as
		// "SEWERS".
		EngineHost.SetLevel(level);
		Host.Add<MapMusic>("Music").mapMusicVolume = 0.5f;
		// The collider is what Enter passes to a trigger, so a player without one could not enter
		// triggers here.
		GameObject player = Host.Object("Player", Vector3.zero, typeof(CharacterMotor), typeof(Collider));
		player.tag = "Player";
		Camera cam = Host.MainCamera();
		cam.transform.parent = player.transform;
		cam.transform.localPosition = new Vector3(0, 0.8f, 0);
		return player;
	}

	/// <summary>Adds a script as the inspector holds it: array fields empty, not null.</summary>
	static T Script<T> (GameObject go) where T : Component
	{
		T s = (T)go.AddComponent(typeof(T));
		// Only public fields are visited. Any array field still null gets a zero-length array of
		// its element type, so scripts that loop over such arrays see an empty list, as they would
		// from the inspector.
		foreach (FieldInfo f in typeof(T).GetFields())
			if (f.FieldType.IsArray && f.GetValue(s) == null) f.SetValue(s, Array.CreateInstance(f.FieldType.GetElementType(), 0));
		return s;
	}

	/// <summary>
	/// This delivers OnTriggerEnter with the entering object's collider, as physics would; the
	/// entering object must have a Collider.
	/// </summary>
	static void Enter (GameObject trigger, GameObject who) { EngineHost.Message(trigger, "OnTriggerEnter", who.collider); }

	/// <summary>
	/// This turns an absolute time into a run length from the host's clock. At 3.2 s, RunTo(4) runs
	/// 0.8 s.
	/// </summary>
	static void RunTo (double time) { EngineHost.Run((float)(time - EngineHost.Time)); }

	/// <summary>Waits `pause`, then while the player's dialog types text `id`, and asserts it.</summary>
	static void Says (int id, float pause = 0, float perChar = 0.02f)
	{
		string text = TextList.GetText(id);
		// The wait is the pause, a 0.1 s lead and perChar for each letter of the text.
		EngineHost.Run(pause + 0.1f + text.Length * perChar);
		Assert.Equal(text, Menus.Holder[0].guiText.text);
	}

	// ---- J23 use an item on an object

	[Fact]
	public void J23_RightItemUnlocksWakesAndReturnsAnItem_WrongItemGetsTheReply ()
	{
		Map();
		GameObject gate = Host.Object("Gate", Vector3.zero);
		// With destroyObj set, waking the gate removes it, so the gate == null check shows that
		// the wake happened.
		gate.AddComponent<OnWakeCall>().destroyObj = true;
		GameObject door = Host.Object("Door", Vector3.zero, typeof(Collider));
		Interact use = Script<Interact>(door);
		use.requiredItemstoActivate = new[] { 4 };
		use.descriptionOnUseFailed = new[] { "" };
		use.descriptionIndexOnUseFailed = new[] { 17 };
		use.descriptionOnUseSucces = new[] { "" };
		use.descriptionIndexOnUseSucces = new[] { 77 };
		use.idToUnlock = 30;
		use.objToWake = gate;
		use.itemToReturn = 9;
		use.destroyCollider = true;
		Menus.AddItem(2);
		Menus.AddItem(4);
		door.SendMessage("Use", 2);
		Says(17);
		Assert.Equal(0, GlobalVariables.eventsDone[30]);
		door.SendMessage("Use", 4);
		EngineHost.Step();
		// Item 4 is taken and item 9 returned. The sorted removal leaves slot 1 free, and AddItem
		// puts the 9 there.
		Assert.Equal(new[] { 2, 9, 0, 0, 0, 0, 0, 0 }, Menus.Inventory);
		Assert.Equal(1, GlobalVariables.eventsDone[30]);
		Assert.True(gate == null);
		// destroyCollider removes the collider entirely; the door is left without one.
		Assert.Null(door.collider);
		Says(77);
	}

	[Fact]
	public void J23_AllItemsUnlockTogetherAndTheMarkedOnesAreTaken ()
	{
		Map();
		GameObject panel = Host.Object("Panel", Vector3.zero);
		Interact use = Script<Interact>(panel);
		// AllOrSingle requires both 22 and 23 to be held. The first Use, made with only 22, leaves
		// event 31 off.
		use.AllOrSingle = true;
		use.requiredItemstoActivate = new[] { 22, 23 };
		// Both required items are marked for removal, so the unlock leaves all eight slots empty.
		use.itemsToRemove = new[] { 1, 1 };
		use.idToUnlock = 31;
		Menus.AddItem(22);
		panel.SendMessage("Use", 22);
		Assert.Equal(0, GlobalVariables.eventsDone[31]);
		Menus.AddItem(23);
		panel.SendMessage("Use", 23);
		Assert.Equal(1, GlobalVariables.eventsDone[31]);
		Assert.Equal(new int[8], Menus.Inventory);
	}

	[Fact]
	public void J23_MassActivationTakesTheItemAndActivatesEveryTarget ()
	{
		Map();
		// Each lamp carries PlayOnActivate, so being activated shows up as its AudioSource
		// playing.
		GameObject[] lamps = { Host.Object("Lamp1", Vector3.zero, typeof(AudioSource), typeof(PlayOnActivate)),
			Host.Object("Lamp2", Vector3.zero, typeof(AudioSource), typeof(PlayOnActivate)) };
		GameObject box = Host.Object("Fuse box", Vector3.zero, typeof(Collider), typeof(AudioSource));
		masiveActivate m = box.AddComponent<masiveActivate>();
		m.requiredItem = 8;
		m.descriptionIndexOnWrongItem = 40;
		m.descriptionIndexOnSucces = 77;
		m.objects2Activate = lamps;
		m.destroyCollider = true;
		Menus.AddItem(8);
		// Item 15 is the wrong item: the reply is text 40, no lamp starts, and item 8 stays in
		// slot 0.
		box.SendMessage("Use", 15);
		Says(40);
		Assert.False(lamps[0].audio.isPlaying);
		box.SendMessage("Use", 8);
		Says(77);
		Assert.True(lamps[0].audio.isPlaying && lamps[1].audio.isPlaying);
		// This script only disables the collider, unlike Interact above, which removes it.
		Assert.False(box.collider.enabled);
		Assert.Equal(0, Menus.Inventory[0]);
	}

	[Fact]
	public void J23_SimpleObjectsReplyWithTheirLines ()
	{
		GameObject player = Map();
		GameObject sign = Host.Object("Sign", Vector3.zero);
		Script<InteractSimple>(sign).messageIndex = 40;
		sign.SendMessage("Use", 5);
		Says(40);
		Enter(Host.Object("Limit", Vector3.zero, typeof(MEtroLimit)), player);
		Says(89);
		GlobalVariables.lang = "jp"; // the newspaper's two lines are written in Japanese only
		TextList.SetText();
		Host.Object("Paper", Vector3.zero, typeof(NeswPaper)).SendMessage("Use", 0);
		// The newspaper types slower, at 0.06 s per letter, and its second line follows after a
		// further 1 s.
		Says(93, 0, 0.06f);
		Says(94, 1, 0.06f);
	}

	[Theory]
	[InlineData(false, false, 10)] // prerequisite event not done: the locked text
	[InlineData(true, false, 11)] // examine
	[InlineData(true, true, 12)] // already unlocked: the "after" text
	public void InteractAnswersByItsEventFlags (bool requiredDone, bool unlocked, int text)
	{
		Map();
		Interact use = Script<Interact>(Host.Object("Safe", Vector3.zero));
		use.requiredID = 20;
		use.idToUnlock = 21;
		// One empty string array is shared by the three text fields, so only the index arrays
		// decide which text is spoken.
		use.descriptionIfLocked = use.descriptionOnExamine = use.descriptionAfter = new[] { "" };
		use.descriptionIndexIfLocked = new[] { 10 };
		use.descriptionIndexOnExamine = new[] { 11 };
		use.descriptionIndexAfter = new[] { 12 };
		// Event 20 gates the object and event 21 marks it as done. Their two flags pick among the
		// locked, examine and after texts.
		GlobalVariables.eventsDone[20] = requiredDone ? 1 : 0;
		GlobalVariables.eventsDone[21] = unlocked ? 1 : 0;
		use.gameObject.SendMessage("Use", 0);
		Says(text);
	}

	// ---- J24 checkpoints and continue

	[Fact]
	public void J24_PlayerAtACheckpointSavesMapCheckpointModeAndKnifeGuy ()
	{
		GameObject player = Map("Prison");
		// Stored checkpoint 1 differs from this checkpoint's 2, which allows the save.
		PlayerPrefs.SetInt("CheckpointNumber", 1);
		GlobalVariables.gameMode = 1;
		GlobalVariables.freedKnifeGuy = 1;
		SaveGame save = Host.Add<SaveGame>("Checkpoint", typeof(Collider));
		save.mapName = "Prison";
		save.checkpointNumber = 2;
		// One step runs the checkpoint's start-up before the player enters.
		EngineHost.Step();
		Enter(save.gameObject, player);
		Assert.Equal("Prison", PlayerPrefs.GetString("CurrentMap", ""));
		Assert.Equal(2, PlayerPrefs.GetInt("CheckpointNumber"));
		Assert.Equal(1, PlayerPrefs.GetInt("GameMode"));
		Assert.Equal(1, PlayerPrefs.GetInt("FreedKnifeGuy"));
		// Two objects show "Saving Progress" while saving; both are expected gone, together with
		// the checkpoint, after 2.5 s.
		Assert.Equal(2, EngineHost.Objects.FindAll(g => g.guiText != null && g.guiText.text == "Saving Progress").Count);
		EngineHost.Run(2.5f);
		Assert.True(save == null);
		Assert.Empty(EngineHost.Objects.FindAll(g => g.guiText != null && g.guiText.text == "Saving Progress"));
	}

	[Fact]
	public void J24_MapCheckpointSavesOnlyTheMapOnceAndGoes ()
	{
		GameObject player = Map("Mall");
		PlayerPrefs.SetInt("CheckpointNumber", 1);
		SaveGameCP save = Host.Add<SaveGameCP>("Checkpoint", typeof(Collider));
		save.mapName = "Mall";
		Enter(save.gameObject, player);
		Assert.Equal("Mall", PlayerPrefs.GetString("CurrentMap", ""));
		// This kind of checkpoint leaves the stored checkpoint number at 1 and writes only the map
		// name.
		Assert.Equal(1, PlayerPrefs.GetInt("CheckpointNumber"));
		EngineHost.Run(2.5f);
		Assert.True(save == null);
		// The static saving flag is expected back to false once the checkpoint has removed itself.
		Assert.False(SaveGameCP.isSaving);
	}

	[Fact]
	public void J24_InventoryAndNotesSavedOnALevelChangeComeBackOnLoad ()
	{
		GameObject player = Map("School");
		Menus.AddItem(3);
		Menus.AddItem(12);
		Menus.AddNote(5);
		Menus.AddNote(17);
		TeleportOnTrigger exit = Host.Add<TeleportOnTrigger>("Exit", typeof(Collider));
		exit.targetMap = "Sewers";
		exit.fadeTime = 1;
		Enter(exit.gameObject, player);
		// The fade time is 1, so 1.1 s is enough for the exit to ask for Sewers.
		EngineHost.Run(1.1f);
		Assert.Equal(new[] { "Sewers" }, EngineHost.LevelsAsked);
		Menus.ClearInventory(); // the game is quit; Continue loads the notes, the map the inventory
		// A fresh 99-entry array ensures that only LoadNotes can refill the notes.
		Menus.notes = new int[99];
		Menus.LoadNotes();
		// An object with LoadResolution starting in the new map reads the saved inventory back on
		// the next step.
		Host.Object("Sewers", Vector3.zero, typeof(LoadResolution));
		EngineHost.Step();
		Assert.Equal(new[] { 3, 12, 0, 0, 0, 0, 0, 0 }, Menus.Inventory);
		// The range [..3] takes the first three notes: the two saved ones and an empty entry after
		// them.
		Assert.Equal(new[] { 5, 17, 0 }, Menus.notes[..3]);
	}

	[Theory]
	[InlineData(new[] { 3, 12 }, "0312000000000000")]
	[InlineData(new[] { 26, 5, 17, 1, 2, 9, 10, 11 }, "2605170102091011")]
	[InlineData(new int[0], "0000000000000000")]
	public void InventorySavesAsEightTwoDigitIdsAndLoadsBack (int[] items, string saved)
	{
		Host.Reset();
		foreach (int item in items) Menus.AddItem(item);
		Menus.SaveInventory();
		// Each slot is written as two zero-padded digits in slot order. For example, {26, 5, 17,
		// ...} gives "26", "05", "17", ..., and empty slots give "00".
		Assert.Equal(saved, PlayerPrefs.GetString("Inventory", ""));
		Menus.ClearInventory();
		Menus.LoadInventory();
		int[] expected = new int[8];
		items.CopyTo(expected, 0);
		// Loading fills eight slots, so the expected array is the items padded with zeros to
		// eight.
		Assert.Equal(expected, Menus.Inventory);
	}

	[Theory]
	[InlineData(new[] { 5, 17 }, "0517")]
	[InlineData(new[] { 5, 0, 9 }, "05")] // stops at the first empty entry
	[InlineData(new int[0], "")]
	public void NotesSaveUpToTheFirstEmptyEntryAndLoadBack (int[] notes, string saved)
	{
		Host.Reset();
		notes.CopyTo(Menus.notes, 0);
		Menus.SaveNotes();
		// Saving stops at the first 0, so {5, 0, 9} writes only "05" and the 9 is not saved.
		Assert.Equal(saved, PlayerPrefs.GetString("Notes", null));
		Menus.notes = new int[99];
		Menus.LoadNotes();
		// The loop checks each saved note, plus one more entry that must be 0. For "0517" it
		// checks 5, 17 and 0.
		for (int i = 0; i <= saved.Length / 2; i++)
			Assert.Equal(i < saved.Length / 2 ? notes[i] : 0, Menus.notes[i]);
	}

	[Theory]
	[InlineData(1, 2, "Player", true)]
	[InlineData(2, 2, "Player", false)] // already the stored checkpoint
	[InlineData(1, 0, "Player", false)] // checkpoint 0 saves only at the map start...
	[InlineData(0, 0, "Untagged", true)] // ...when nothing is stored
	[InlineData(1, 2, "Untagged", false)] // not the player
	public void CheckpointSavesForThePlayerAtANewPositiveNumber (int stored, int own, string tag, bool saves)
	{
		GameObject player = Map("Prison");
		player.tag = tag;
		PlayerPrefs.SetInt("CheckpointNumber", stored);
		SaveGame save = Host.Add<SaveGame>("Checkpoint", typeof(Collider));
		save.mapName = "Prison";
		save.checkpointNumber = own;
		EngineHost.Step();
		Enter(save.gameObject, player);
		// Whether the map name was written is what shows that the checkpoint saved.
		Assert.Equal(saves, PlayerPrefs.GetString("CurrentMap", "") == "Prison");
	}

	// ---- J25 pause menu

	/// <summary>A map with the Inventory script (it makes GUI/eye) and `scene` scripts, paused with Escape.</summary>
	static void Paused (params Type[] scene)
	{
		Map("Sewers");
		// The Inventory script instantiates GUI/eye, so that prefab must be registered before the
		// map object is created.
		EngineHost.Prefab("GUI/eye").AddComponent(typeof(GUITexture));
		Host.Object("Map", Vector3.zero, typeof(Inventory));
		Host.Object("Scene", Vector3.zero, scene);
		EngineHost.Step();
		// Escape is held for one frame, and the next step opens the pause menu.
		EngineHost.Press(KeyCode.Escape);
		EngineHost.Step();
	}

	[Fact]
	public void J25_EscapeShowsMapNameAndEntries_ContinueClosesAndSavesInput ()
	{
		Paused();
		Assert.True(GlobalVariables.isGamePaused);
		Assert.Equal("SEWERS", Menus.Holder[1].guiText.text);
		Assert.Equal("Continue", Menus.Holder[5].guiText.text);
		Assert.Equal("Quit", Menus.Holder[7].guiText.text);
		Assert.Equal("Volumetric Fog: Disabled", Menus.Holder[9].guiText.text);
		Assert.Equal("Camera Speed: <100%>", Menus.Holder[12].guiText.text);
		EngineHost.Step();
		EngineHost.Message(Menus.Holder[5], "OnMouseDown");
		EngineHost.Step();
		Assert.False(GlobalVariables.isGamePaused);
		Assert.True(Menus.Holder[1] == null && Menus.Holder[5] == null && Menus.Holder[12] == null);
		// Continuing also stores the movement key names; "inputW" is expected to hold "W".
		Assert.Equal("W", PlayerPrefs.GetString("inputW", null));
	}

	[Fact]
	public void J25_QuitFadesAndAsksForTheMenu ()
	{
		Paused();
		EngineHost.Message(Menus.Holder[7], "OnMouseDown");
		// Quitting sets the exit lock at once. The menu is asked for only after about 3 s: not at
		// 2.9 s, but by 3.1 s.
		Assert.True(Inventory.exitingLock);
		EngineHost.Run(2.9f);
		Assert.Empty(EngineHost.LevelsAsked);
		EngineHost.Run(0.2f);
		Assert.Equal(new[] { "Menu" }, EngineHost.LevelsAsked);
	}

	[Fact]
	public void J25_FogEntryTogglesTheFog_SpeedEntryCyclesAndTellsTheCamera ()
	{
		Paused(typeof(VolumetricFog));
		GameObject fog = VolumetricFog.fogObjects[0];
		// The probe sits on the camera, so it receives the SetCameraSpeed message that the speed
		// entry sends.
		SpeedProbe probe = Camera.main.gameObject.AddComponent<SpeedProbe>();
		Assert.False(fog.active);
		EngineHost.Message(Menus.Holder[9], "OnMouseDown");
		Assert.True(fog.active);
		Assert.Equal("Volumetric Fog: Enabled", Menus.Holder[10].guiText.text);
		EngineHost.Message(Menus.Holder[9], "OnMouseDown");
		Assert.False(fog.active);
		EngineHost.Message(Menus.Holder[12], "OnMouseDown");
		// A click at speed 1 wraps down to the lowest step, 0.025, which both the global and the
		// camera receive.
		Assert.Equal(0.025f, GlobalVariables.cameraSpeed);
		Assert.Equal(0.025f, probe.speed);
		Assert.Equal("Camera Speed: <2.5%>", Menus.Holder[13].guiText.text);
	}

	[Theory]
	[InlineData(1f, 0.025f)]
	[InlineData(0.025f, 0.05f)]
	[InlineData(0.075f, 0.1f)]
	[InlineData(0.5f, 0.6f)]
	public void CameraSpeedStepsByQuartersThenTenthsAndWraps (float before, float after)
	{
		Paused();
		GlobalVariables.cameraSpeed = before;
		EngineHost.Message(Menus.Holder[12], "OnMouseDown");
		// Below 0.1 the speed rises by 0.025 a click, from 0.1 it rises by 0.1, and from 1 it
		// wraps to 0.025. Four decimals of precision absorb float rounding in the sums.
		Assert.Equal(after, GlobalVariables.cameraSpeed, 4);
	}

	// ---- J28 level exits, moves and the normal intro

	[Fact]
	public void J28_TeleportWithATargetMapSavesAndAsksForIt ()
	{
		GameObject player = Map("School");
		Menus.AddItem(7);
		// A map change resets the stored checkpoint to 0, as the later assertion expects.
		PlayerPrefs.SetInt("CheckpointNumber", 3);
		Teleport door = Host.Add<Teleport>("Exit door");
		door.targetMap = "Sewers";
		door.fadeTime = 2;
		door.gameObject.SendMessage("Use", 0);
		// Using the door takes control from the player at once. The map is asked for after the 2 s
		// fade: not at 1.9 s, but by 2.1 s.
		Assert.False(player.GetComponent<CharacterMotor>().canControl);
		EngineHost.Run(1.9f);
		Assert.Empty(EngineHost.LevelsAsked);
		EngineHost.Run(0.2f);
		Assert.Equal(new[] { "Sewers" }, EngineHost.LevelsAsked);
		Assert.Equal(0, PlayerPrefs.GetInt("CheckpointNumber"));
		// The one held item is saved as the inventory string before the level changes.
		Assert.Equal("0700000000000000", PlayerPrefs.GetString("Inventory", ""));
		Assert.False(GlobalVariables.isTeleporting);
	}

	[Fact]
	public void J28_NearingTheTreeOfLightDropsThePlayerAndAsksForQuirofano ()
	{
		GameObject player = Map("Nightmare");
		TheLight light = Host.Add<TheLight>("Light", typeof(GUITexture));
		light.treeRef = Host.Object("Tree", new Vector3(0, 0, 20));
		EngineHost.Step();
		// The light stays fully transparent while the tree is 20 away.
		Assert.Equal(0, light.guiTexture.color.a);
		player.transform.position = new Vector3(0, 0, 19);
		EngineHost.Step();
		// At 19 from the tree the player is dropped to y -10000, and Quirofano is asked for about
		// 3 s later.
		Assert.Equal(-10000, player.transform.position.y);
		EngineHost.Run(2.9f);
		Assert.Empty(EngineHost.LevelsAsked);
		EngineHost.Run(0.2f);
		Assert.Equal(new[] { "Quirofano" }, EngineHost.LevelsAsked);
	}

	/// <summary>
	/// A position counts as reached within 1 mm, which allows for float error after moves.
	/// </summary>
	static bool At (GameObject player, float x, float y, float z) { return Vector3.Distance(new Vector3(x, y, z), player.transform.position) < 0.001f; }

	[Fact]
	public void J28_MovesWithinTheMapPutThePlayerAtTheirTargetOneAfterAnother ()
	{
		GameObject player = Map("Sewers");
		TeleportOnTrigger zone = Host.Add<TeleportOnTrigger>("Zone", typeof(Collider));
		zone.objetive = Host.Object("Hall", new Vector3(10, 0, 0));
		zone.fadeTime = 1;
		Enter(zone.gameObject, player);
		EngineHost.Run(1.1f);
		// Moves put the player 0.8 above the target object, so Hall at y 0 gives 0.8.
		Assert.True(At(player, 10, 0.8f, 0));
		// The extra second lets each move's fade finish before the next one begins.
		EngineHost.Run(1);
		Host.Add<FallToCandlesFIX>("Fall").objetive = Host.Object("Candles", new Vector3(5, -600, 5));
		player.transform.position = new Vector3(0, -700, 0);
		EngineHost.Run(0.1f);
		// Once the player has fallen to -700, the fall script puts them 0.8 above the candles at
		// -600, giving -599.2.
		Assert.True(At(player, 5, -599.2f, 5));
		EngineHost.Run(1);
		Teleport hatch = Host.Add<Teleport>("Hatch");
		hatch.objetive = Host.Object("Cellar", new Vector3(0, -10, 0));
		hatch.fadeTime = 1;
		// UnlockMoveAfter gives control back after the hatch's fade, which the canControl check
		// confirms.
		hatch.UnlockMoveAfter = true;
		hatch.gameObject.SendMessage("Use", 0);
		EngineHost.Run(1.1f);
		Assert.True(At(player, 0, -9.2f, 0));
		EngineHost.Run(1);
		Assert.True(player.GetComponent<CharacterMotor>().canControl);
		TeleportRelative stairs = Host.Add<TeleportRelative>("Stairs");
		stairs.relation = new Vector3(0, 3, 0);
		stairs.message = "Up";
		stairs.varyFog = 0.1f;
		stairs.gameObject.SendMessage("Use", 0);
		// The relative move is immediate: -9.2 + 3 = -6.2. It also sets the fog density to 0.1.
		Assert.True(At(player, 0, -6.2f, 0));
		Assert.Equal(0.1f, RenderSettings.fogDensity);
	}

	[Fact]
	public void J28_NormalIntroWalksThenAsksForSchool ()
	{
		Map("NGNormalIntro");
		AudioClip step = EngineHost.Clip("sounds/Foot-Concrete", 0.3f);
		GameObject steps = Host.Object("Steps", Vector3.zero, typeof(AudioSource));
		// The AudioSource is kept in a local, so the step count at the end reads from the same
		// source.
		AudioSource source = steps.audio;
		Host.Add<c>("Intro").stepSource = steps;
		EngineHost.Run(1);
		Assert.Null(Menus.Holder[0]);
		Says(41);
		RunTo(4);
		Says(42);
		RunTo(8.9);
		Assert.Empty(EngineHost.LevelsAsked);
		RunTo(9.1);
		Assert.Equal(new[] { "School" }, EngineHost.LevelsAsked);
		// Five concrete step clips are expected on the steps' source by then.
		Assert.Equal(5, source.oneShots.FindAll(clip => clip == step).Count);
	}

	// ---- J29 music

	[Fact]
	public void J29_MapMusicFadesInOutThenChases ()
	{
		Map();
		AudioSource music = MapMusic.musicObj.audio;
		AudioClip tension = EngineHost.Clip("sounds/M-Tension", 60);
		EngineHost.Step();
		Assert.True(music.isPlaying);
		EngineHost.Run(1.1f);
		// The music fades in to the map's 0.5 volume within about a second.
		Assert.InRange(music.volume, 0.49f, 0.52f);
		MapMusic.Atenuar();
		EngineHost.Run(1.1f);
		Assert.True(music.volume <= 0.001f);
		// After the fade-out, the chase clears the clip and, about 3 s later, plays M-Tension at
		// pitch 1.3, rising above 0.9 volume within 2 s.
		MapMusic.PersecutionLast();
		EngineHost.Run(2.9f);
		Assert.Null(music.clip);
		EngineHost.Run(0.2f);
		Assert.Same(tension, music.clip);
		Assert.Equal(1.3f, music.pitch);
		EngineHost.Run(2);
		Assert.True(music.volume > 0.9f);
	}

	[Fact]
	public void J29_MusicTriggerFadesThenPlaysTheWind ()
	{
		GameObject player = Map();
		AudioSource music = MapMusic.musicObj.audio;
		AudioClip wind = EngineHost.Clip("sounds/M-wind", 60);
		GameObject zone = Host.Object("Zone", Vector3.zero, typeof(Collider), typeof(OnTriggerChangeMusic));
		// The first 1.1 s lets the opening fade-in finish, so the trigger's fade-out starts from
		// full map volume.
		EngineHost.Run(1.1f);
		Enter(zone, player);
		EngineHost.Run(1.1f);
		Assert.True(music.volume <= 0.001f);
		EngineHost.Run(2);
		// The wind clip replaces the map music after the fade and then rises above 0.9 volume.
		Assert.Same(wind, music.clip);
		EngineHost.Run(2);
		Assert.True(music.volume > 0.9f);
	}

	// ---- J30 wake / activate plumbing

	static GameObject Wakeable (string name)
	{
		GameObject go = Host.Object(name, Vector3.zero);
		go.AddComponent<OnWakeCall>().destroyObj = true;
		return go;
	}

	[Fact]
	public void J30_ActivationLeverSwingsThenWakesItsTargets ()
	{
		Map();
		GameObject gate = Wakeable("Gate");
		GameObject lever = Host.Object("Lever", Vector3.zero, typeof(AudioSource));
		lever.AddComponent<ActivationLever>().tagets2Activate = new[] { gate };
		lever.SendMessage("Use", 0);
		// The lever ignores a second Use while it swings; the gate is still there after 29 frames
		// and gone after 31.
		lever.SendMessage("Use", 0); // ignored while it swings
		EngineHost.Step(29);
		Assert.True(gate != null);
		EngineHost.Step(2);
		Assert.True(gate == null);
		Assert.Equal(174, lever.transform.localEulerAngles.x, 3);
		Says(77);
		lever.SendMessage("Use", 0);
		Says(66);
	}

	[Fact]
	public void J30_LeverOpensTheWayOnceThenOnlyTalks ()
	{
		Map();
		GameObject planks = Host.Object("Planks", Vector3.zero);
		GameObject lever = Host.Object("Lever", Vector3.zero, typeof(AudioSource), typeof(Collider));
		lever.AddComponent<Lever>().obj2destroy = planks;
		lever.SendMessage("Use", 0);
		Assert.False(lever.collider.enabled);
		EngineHost.Run(0.7f);
		Assert.True(planks == null && lever.collider.enabled);
		Assert.Equal(TextList.GetText(77), Menus.Holder[0].guiText.text);
		lever.SendMessage("Use", 0);
		Says(121);
	}

	[Fact]
	public void J30_WakeObjectPassesWakeAfterItsDelay ()
	{
		GameObject player = Map();
		GameObject gate = Wakeable("Gate"), bridge = Wakeable("Bridge");
		WakeObject zone = Host.Add<WakeObject>("Zone", typeof(Collider));
		zone.targetObj = gate;
		zone.delay = 1;
		WakeObject button = Host.Add<WakeObject>("Button");
		button.targetObj = bridge;
		button.trigger = elTrigger.OnUse;
		Enter(zone.gameObject, player);
		// The button is set to react only to Use, so entering its trigger does nothing.
		Enter(button.gameObject, player); // only its Use counts
		EngineHost.Run(0.9f);
		Assert.True(gate != null && zone != null);
		EngineHost.Run(0.2f);
		// After the 1 s delay, the zone wakes the gate and removes itself, while the bridge waits
		// for the button's Use.
		Assert.True(gate == null && zone == null && bridge != null);
		button.gameObject.SendMessage("Use", 0);
		EngineHost.Step();
		Assert.True(bridge == null);
	}

	[Fact]
	public void J30_PlayerTriggersEnableCollidersAndPlayTheirSound ()
	{
		GameObject player = Map();
		GameObject door1 = Host.Object("Door1", Vector3.zero, typeof(Collider)), door2 = Host.Object("Door2", Vector3.zero, typeof(Collider));
		door1.collider.enabled = door2.collider.enabled = false;
		OnTriggerEnterActivate zone = Host.Add<OnTriggerEnterActivate>("Zone", typeof(Collider));
		zone.target1 = door1;
		zone.target2 = door2;
		zone.destroyAfter = true;
		AudioClip creak = EngineHost.Clip("sounds/creak", 1);
		PlaySoundOnTrigger sound = Host.Add<PlaySoundOnTrigger>("Creak", typeof(AudioSource), typeof(Collider));
		sound.sound = creak;
		sound.destroyAfter = true;
		// An entering object that is not the player leaves the doors disabled and the zone in
		// place.
		Enter(zone.gameObject, Host.Object("Agent", Vector3.zero, typeof(Collider)));
		EngineHost.Step();
		Assert.True(zone != null && !door1.collider.enabled);
		Enter(zone.gameObject, player);
		Enter(sound.gameObject, player);
		// Two entries in the same frame still give a single creak.
		Enter(sound.gameObject, player);
		EngineHost.Step();
		Assert.True(door1.collider.enabled && door2.collider.enabled && zone == null);
		Assert.Equal(new[] { creak }, sound.audio.oneShots);
	}

	// ---- J54 GUI text and fade utilities

	[Fact]
	public void J54_DialogTypesLetterByLetterFollowsWithTheNextLineThenFadesAndGoes ()
	{
		Map();
		GameObject shadow = Host.Object("Shadow", Vector3.zero, typeof(GUIText));
		// The shadow is a child of the PlayerDialog prefab, so each dialog clone carries it and
		// mirrors its text.
		shadow.transform.parent = ((GameObject)Resources.Load("GUI/PlayerDialog")).transform;
		shadow.AddComponent<Dialog>().isShadow = true;
		Menus.Say("Hi", "Yo");
		GameObject dialog = Menus.Holder[0];
		EngineHost.Step();
		// The dialog types one letter per frame: "H", then "Hi".
		Assert.Equal("H", dialog.guiText.text);
		EngineHost.Step();
		Assert.Equal("Hi", dialog.guiText.text);
		EngineHost.Run(0.9f);
		Assert.Equal("Hi", dialog.guiText.text);
		EngineHost.Run(0.2f);
		// Each line holds about a second before the next one replaces it in both the dialog and
		// its shadow.
		Assert.Equal("Yo", dialog.guiText.text);
		Assert.Equal("Yo", dialog.transform.GetChild(0).guiText.text);
		EngineHost.Run(1.2f);
		// About 1.2 s after "Yo" the dialog is partly faded; 1.5 s later it is destroyed.
		Assert.InRange(dialog.guiText.material.color.a, 0.5f, 0.99f);
		EngineHost.Run(1.5f);
		Assert.True(dialog == null);
	}

	[Fact]
	public void J54_CreditsLinesBuildUpUnderEachOtherThenFade ()
	{
		Map();
		Menus.CreditsSay("A", "B");
		GameObject credits = Menus.Holder[0];
		EngineHost.Step(4);
		// Credits lines stack under each other, joined by a newline.
		Assert.Equal("A\nB", credits.guiText.text);
		EngineHost.Run(1.1f);
		Assert.True(credits != null);
		EngineHost.Run(1.8f);
		Assert.True(credits == null);
	}

	[Fact]
	public void J54_FadeTextFadesInHoldsFadesOutAndGoes_FadeOutLiftsTheBlack ()
	{
		Map();
		GameObject label = Host.Object("Title", Vector3.zero, typeof(GUIText));
		// The three times are the fade-in, the hold and the fade-out, each 0.4 s.
		label.AddComponent<FadeText>().times = new[] { 0.4f, 0.4f, 0.4f };
		Host.Object("Fade in", Vector3.zero, typeof(FadeOut));
		EngineHost.Step();
		Assert.Equal(0, label.guiText.color.a);
		Assert.Single(EngineHost.Find("VignetteBlack(Clone)"));
		EngineHost.Step(10);
		// Alpha 0.5 after ten steps and 1 after twenty means the fade-in spans twenty steps.
		Assert.Equal(0.5, label.guiText.color.a, 3);
		EngineHost.Step(10);
		Assert.Equal(1, label.guiText.color.a, 3);
		EngineHost.Step(35);
		// Twenty steps of hold and fifteen of the twenty fade-out steps leave 1 − 15/20 = 0.25. By
		// then the black vignette from FadeOut is gone.
		Assert.Equal(0.25, label.guiText.color.a, 3);
		Assert.Empty(EngineHost.Find("VignetteBlack(Clone)"));
		EngineHost.Step(4);
		Assert.True(label != null);
		// At nineteen fade-out steps the label still exists; after twenty-one it is destroyed.
		EngineHost.Step(2);
		Assert.True(label == null);
	}

	[Theory]
	[InlineData(typeof(TextFadeAnim))]
	[InlineData(typeof(TextFadeAnimconfigurable))]
	public void J54_PulsingTextDimsThenComesBack (Type script)
	{
		Map();
		GameObject label = Host.Object("Label", Vector3.zero, typeof(GUIText));
		// For the plain script the cast yields null, so only the configurable one gets the 0.6 to
		// 1 range and 0.02 speed.
		TextFadeAnimconfigurable range = label.AddComponent(script) as TextFadeAnimconfigurable;
		if (range != null) { range.minAlpha = 0.6f; range.maxAlpha = 1; range.speed = 0.02f; }
		EngineHost.Step(22);
		Assert.InRange(label.guiText.color.a, 0.45f, 0.65f);
		EngineHost.Step(22);
		Assert.InRange(label.guiText.color.a, 0.95f, 1.05f);
	}

	[Theory]
	[InlineData("SelfDestruct", 2f)]
	[InlineData("DestroyAfter", 1.5f)]
	[InlineData("FadeKill", 0.2f)]
	[InlineData("DestroyOnPressEscape", 1f)]
	public void J54_TimedUtilitiesRemoveTheirObject (string script, float seconds)
	{
		Map();
		GameObject go = Host.Object(script, Vector3.zero, typeof(GUITexture));
		// Each script is added by name, and each gets what starts its countdown: a delay, a
		// SelfDestruct message, a Fade call or an Escape press.
		Component s = go.AddComponent(script);
		if (s is SelfDestruct) ((SelfDestruct)s).delay = 2;
		if (s is DestroyAfter) go.SendMessage("SelfDestruct", 1.5f); // as MenuTextShadow does
		if (s is FadeKill) ((FadeKill)s).Fade(10); // as Menus.ResetSelector does
		EngineHost.Run(seconds - 0.1f);
		// The object must still exist 0.1 s before its time and be gone 0.1 s after it.
		Assert.True(go != null);
		if (s is DestroyOnPressEscape) EngineHost.Press(KeyCode.Escape);
		EngineHost.Run(0.2f);
		Assert.True(go == null);
	}

	// ---- J55 subtitles

	[Fact]
	public void J55_SayOnStartSpeaksAfterItsDelayAndANewerLineReplacesIt ()
	{
		GameObject player = Map();
		SayOnStart voice = Host.Add<SayOnStart>("Voice");
		voice.langID = 41;
		voice.delay = 1;
		EngineHost.Run(0.9f);
		Assert.Null(Menus.Holder[0]);
		Says(41, 0.1f);
		GameObject first = Menus.Holder[0];
		SayOnTrigger zone = Host.Add<SayOnTrigger>("Zone", typeof(Collider));
		zone.textID = 42;
		Enter(zone.gameObject, player);
		EngineHost.Run(0.22f);
		// Within 0.22 s the newer line replaces the first dialog, and the one-shot trigger is
		// removed.
		Assert.True(first == null && zone == null);
		Says(42);
	}

	[Fact]
	public void J55_SeveralLinesTriggerSpeaksThemSlowlyOneAfterAnother ()
	{
		GameObject player = Map();
		SayOnTriggerSeveral zone = Host.Add<SayOnTriggerSeveral>("Zone", typeof(Collider));
		zone.textID = new[] { 41, 42 };
		Enter(zone.gameObject, player);
		EngineHost.Step();
		// The trigger removes itself on the next step after the player enters.
		Assert.True(zone == null);
		Says(41, 0, 0.04f);
		// These lines type at 0.04 s per letter, and the second follows after a 2 s pause.
		Says(42, 2, 0.04f);
	}
}
