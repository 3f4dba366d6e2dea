// Issue 5, first half: J17 player rig and camera look, J18 spawn, J19 examine, J20 pick up,
// J21 inventory bar, J22 combining; then the inventory rules they rest on.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>What a map holds for the player, for any test of a map job.</summary>
public static class MapRig
{
	/// <summary>Makes `root` the player: CharacterMotor and AudioSource, tag Player, and as its child
	/// the main camera (AudioSource, Animator, CameraLook) 0.8 above it. Works on a prefab root too.</summary>
	public static Camera Rig (GameObject root)
	{
		// The root gets the movement and sound components and the Player tag, and the main camera
		// becomes its child with the look scripts. Rig works the same on a scene object or a
		// prefab, so a spawn point that instantiates the prefab gets the whole rig.
		root.AddComponent(typeof(CharacterMotor));
		root.AddComponent(typeof(AudioSource));
		root.tag = "Player";
		Camera cam = Host.MainCamera();
		cam.gameObject.AddComponent(typeof(Animator));
		cam.gameObject.AddComponent(typeof(CameraLook));
		// The camera is parented before its local position is set, so the 0.8 offset is measured
		// from the root. A root placed at y 1 puts the camera at world y 1.8.
		cam.transform.parent = root.transform;
		cam.transform.localPosition = new Vector3(0, 0.8f, 0);
		return cam;
	}

	/// <summary>A player rig in the scene; returns its camera (Camera.main).</summary>
	public static Camera Player (Vector3 position)
	{
		return Rig(Host.Object("Player", position));
	}

	/// <summary>English texts (LoadLanguage) and item names and recipes (LISTAS), as a map loads them.</summary>
	public static void Texts ()
	{
		// The language is set before the Texts object is created, so its scripts load the English
		// texts that the Says assertions compare against.
		GlobalVariables.lang = "en";
		Host.Object("Texts", Vector3.zero, typeof(LoadLanguage), typeof(LISTAS));
	}

	/// <summary>The GUI prefabs that dialogs, the action cursor and the inventory bar instantiate.</summary>
	public static void RegisterGui ()
	{
		// Each prefab path gets the component its clones display: GUIText for dialog and
		// description text, GUITexture for icons, frames and slots. Where a clone needs behaviour,
		// its script is added too.
		Host.RegisterVignette();
		// AddComponent returns the new component; going through its gameObject adds Dialog to the
		// same prefab.
		EngineHost.Prefab("GUI/PlayerDialog").AddComponent(typeof(GUIText)).gameObject.AddComponent(typeof(Dialog));
		foreach (string path in new[] { "GUI/eye", "GUI/ActionCursor", "GUI/InvDescFrame", "GUI/InvSlot", "GUI/InvHand", "GUI/InvHandItm", "GUI/InvSlotCombine" })
			EngineHost.Prefab(path).AddComponent(typeof(GUITexture));
		EngineHost.Prefab("GUI/InvSelect").AddComponent(typeof(GUITexture)).gameObject.AddComponent(typeof(InventorySelectIcon));
		EngineHost.Prefab("GUI/InvDescText").AddComponent(typeof(GUIText)).gameObject.AddComponent(typeof(ItemDesc));
	}

	/// <summary>A map with texts, GUI, the player rig (Examine on its camera), the Inventory script and
	/// the saved inventory (LoadResolution), as Menus.SaveInventory writes it; Menu's ResetVars left
	/// interaction on. Returns the camera.</summary>
	public static Camera Map (string savedInventory)
	{
		// Reset runs first, so the inventory string written next survives into the map's loading
		// instead of being wiped.
		Host.Reset();
		// The saved string holds eight two-digit item ids, slot 0 first. For example,
		// "0500000000000000" puts item 5 in slot 0 and leaves the other seven slots empty.
		PlayerPrefs.SetString("Inventory", savedInventory);
		Msc.canInteract = true;
		Texts();
		RegisterGui();
		Camera cam = Player(Vector3.zero);
		cam.gameObject.AddComponent(typeof(Examine));
		// Inventory and LoadResolution go on one object created last, after the texts, prefabs and
		// player rig exist for their start-up to find.
		Host.Object("Map", Vector3.zero, typeof(Inventory), typeof(LoadResolution));
		// One step runs the new scripts' start-up, so the saved inventory is already loaded when
		// the caller acts.
		EngineHost.Step();
		return cam;
	}

	/// <summary>A key press, then a frame with nothing held (the bar's axis lock lets go).</summary>
	public static void Press (KeyCode key)
	{
		EngineHost.Press(key);
		// The first frame holds the key; the second has nothing pressed and releases the bar's
		// axis lock. Without it, a second press of the same key would not register.
		EngineHost.Step(2);
	}

	/// <summary>Waits while the player's dialog types the text (one letter a frame), then asserts it.</summary>
	public static void Says (string text)
	{
		// The wait is a 0.1 s lead plus 0.02 s per letter. For "Rope" that is 0.1 + 4 × 0.02 =
		// 0.18 s.
		EngineHost.Run(0.1f + text.Length * 0.02f);
		Assert.Equal(text, Menus.Holder[0].guiText.text);
	}
}

/// <summary>
/// xUnit runs all classes in the "Engine" collection one after another, because they share the
/// engine host's static state and PlayerPrefs.
/// </summary>
[Collection("Engine")]
public class MapTests
{
	[Fact]
	public void PlayerRigFreesMovementBobsWithSpeedAndStepsBySurface ()
	{
		Host.Reset();
		Camera cam = MapRig.Player(new Vector3(0, 1, 0));
		Transform player = cam.transform.parent;
		CharacterMotor motor = player.GetComponent<CharacterMotor>();
		// Control is switched off first, so the later canControl check proves that PlayerBegin
		// turns it back on during the step.
		motor.canControl = false;
		player.gameObject.AddComponent<PlayerBegin>();
		cam.gameObject.AddComponent<Anim>();
		cam.gameObject.AddComponent<Culling>();
		cam.gameObject.AddComponent<PlayerFootStep>();
		AudioClip metal = EngineHost.Clip("sounds/Foot-metal", 0.3f), splash = EngineHost.Clip("sounds/waterSplash", 0.5f);
		GameObject floor = Host.Object("Floor", Vector3.zero, typeof(Collider), typeof(MeshRenderer));
		floor.transform.localScale = new Vector3(10, 0.2f, 10);
		floor.renderer.material.mainTexture = (Texture2D)Resources.Load("metal", typeof(Texture2D));
		// A velocity of (3, 0, 4) has magnitude 5, which is the Speed value expected on the
		// camera's Animator after one step.
		motor.movement.velocity = new Vector3(3, 0, 4);
		EngineHost.Step();
		Assert.True(motor.canControl);
		Assert.Equal(5f, cam.GetComponent<Animator>().floats["Speed"], 3);
		Assert.Equal(25f, cam.layerCullDistances[12]);
		// The first Foot message lands while the floor shows the metal texture, so the metal clip
		// is expected. After the floor is retagged water and its texture cleared, the next Foot
		// expects the splash. The order of oneShots reflects this.
		EngineHost.Message(cam.gameObject, "Foot");
		floor.tag = "water";
		floor.renderer.material.mainTexture = null;
		EngineHost.Message(cam.gameObject, "Foot");
		Assert.Equal(new[] { metal, splash }, player.audio.oneShots);
		Assert.DoesNotContain(EngineHost.Log, l => l.StartsWith("Error:"));
	}

	[Fact]
	public void CursorIsHiddenOnClickWhilePlayingAndLeftAloneInMenus ()
	{
		Host.Reset();
		Host.Add<LockCursoratStart>("Start lock").lockCursor = true;
		EngineHost.Step();
		Assert.True(Screen.lockCursor);
		Host.Add<LockCursorAlways>("Cursor");
		EngineHost.Step();
		Assert.False(Screen.showCursor);
		Msc.cameraFix2 = false;        // as Inventory.Awake: playing
		// The cursor graphic is enabled the same way both times, so the only difference between
		// the two clicks is cameraFix2.
		Msc.EnableCursorGraph(true);
		EngineHost.PressButton("Fire1");
		EngineHost.Step();
		Assert.False(Screen.showCursor);
		Msc.cameraFix2 = true;         // as Menus.ShowPauseMenu / NotesMenu.ShowNotes
		Msc.EnableCursorGraph(true);
		EngineHost.PressButton("Fire1");
		EngineHost.Step();
		Assert.True(Screen.showCursor);
	}

	[Fact]
	public void CameraLookTurnsWithTheMouseInvertedWhenSetAndHoldsWhileFrozen ()
	{
		Host.Reset();
		Camera cam = MapRig.Player(Vector3.zero);
		// The mouse axes are scaled by a camera speed of 0.5. Mouse X of 1 turns the yaw by 0.5.
		GlobalVariables.cameraSpeed = 0.5f;
		GlobalVariables.inputInvertY = "true";
		Host.Add<InvertYFix>("Fix");
		EngineHost.SetAxis("Mouse X", 1);
		EngineHost.SetAxis("Mouse Y", -0.4f);
		EngineHost.Step();
		Vector3 turned = cam.transform.localEulerAngles;
		Assert.Equal(0.5f, turned.y, 3);
		// Mouse Y of -0.4 scaled by 0.5 changes the pitch by 0.2 in the inverted direction. Euler
		// angles wrap into 0 to 360, so a pitch of -0.2 reads as 359.8.
		Assert.Equal(359.8f, turned.x, 3);   // inverted: mouse down looks up
		Msc.EnableMouseLook(false);
		EngineHost.Step();
		// With mouse look off, a frame with the same axes held must leave the angles exactly as
		// they were.
		Assert.Equal(turned, cam.transform.localEulerAngles);
		Msc.EnableMouseLook(true);
		cam.SendMessage("MenuFreeze", true);   // as the pause and notes menus
		EngineHost.Step();
		Assert.Equal(turned, cam.transform.localEulerAngles);
		cam.SendMessage("MenuFreeze", false);
		EngineHost.Step();
		// After unfreezing, the axes are still set, so one more frame adds another 0.5 of yaw, for
		// 1 in total.
		Assert.Equal(1f, cam.transform.localEulerAngles.y, 3);
		Assert.DoesNotContain(EngineHost.Log, l => l.StartsWith("Error:"));
	}

	[Fact]
	public void OnlyTheSavedCheckpointsSpawnPointPlacesThePlayerWithItsCommand ()
	{
		Host.Reset();
		// The stored checkpoint 2 selects the spawn point whose spawnNumber is 2; spawn 0 is
		// expected to be removed.
		PlayerPrefs.SetInt("CheckpointNumber", 2);
		GameObject prefab = EngineHost.Prefab("Player");
		prefab.AddComponent(typeof(SetUpTint));
		// The rig is built on the prefab, so the clone a spawn point makes already carries the
		// motor, the tag and the camera.
		MapRig.Rig(prefab);
		EngineHost.Prefab("COLOR-TINT").AddComponent(typeof(MeshRenderer));
		SpawnPoint start = Host.Add<SpawnPoint>("Spawn 0");
		SpawnPoint saved = Host.Add<SpawnPoint>("Spawn 2");
		saved.transform.position = new Vector3(5, 0, 5);
		saved.spawnNumber = 2;
		saved.skycolour = Color.red;
		saved.specialCommand = "Gloom2Spawn";
		// Its Awake reads the inspector value, so the scene object is made from a prefab holding it.
		GameObject door = EngineHost.Prefab("Door 2");
		door.AddComponent<DestroyIfCheckpointNumber>().destroyIfCheckpoint = 2;
		GameObject gone = (GameObject)Object.Instantiate(door, Vector3.zero, Quaternion.identity);
		DestroyIfCheckpointNumber kept = Host.Add<DestroyIfCheckpointNumber>("Door 0");
		EngineHost.Step();
		// Exactly one player clone is expected, placed at the saved spawn's x and at a height of
		// 0.8.
		GameObject player = Assert.Single(EngineHost.Find("Player(Clone)"));
		Assert.Equal(0.8f, player.transform.position.y, 3);
		Assert.Equal(5f, player.transform.position.x, 3);
		// The check uses == null instead of Assert.Null because Unity's overloaded equality
		// reports a destroyed object as null.
		Assert.True(start == null);
		Assert.Equal(Color.red, Camera.main.backgroundColor);
		GameObject tint = Assert.Single(EngineHost.Find("COLOR-TINT(Clone)"));
		Assert.Same(Camera.main.transform, tint.transform.parent);
		Assert.True(gone == null);
		// Door 0 keeps its default field value, so it is not removed by checkpoint 2; only the
		// door built from the prefab holding 2 is.
		Assert.False(kept == null);
		Assert.DoesNotContain(EngineHost.Log, l => l.StartsWith("Error:"));
	}

	[Fact]
	public void LookingAtThingsShowsTheCursorAndEAndQUseThem ()
	{
		// The saved inventory puts item 5 in slot 0, the item the valve requires.
		Camera cam = MapRig.Map("0500000000000000");
		AudioClip tense = EngineHost.Clip("sounds/MiniTense", 1);
		// The MiniTense object sits 8 ahead at eye height, so within three frames its clip is
		// expected on the camera exactly once.
		GameObject mini = Host.Object("Tense", new Vector3(0, 0.8f, 8), typeof(Collider));
		mini.tag = "MiniTense";
		EngineHost.Step(3);
		Assert.Equal(new[] { tense }, cam.audio.oneShots);
		masiveActivate valve = Host.Add<masiveActivate>("Valve", typeof(Collider), typeof(AudioSource));
		valve.tag = "Examinable";
		valve.transform.position = new Vector3(0, 0.8f, 1.5f);
		valve.requiredItem = 5;
		valve.descriptionIndexOnExamine = 40;
		// The empty array gives the valve nothing to activate while still letting it succeed.
		valve.objects2Activate = new GameObject[0];
		EngineHost.Step();
		Assert.Single(EngineHost.Find("ActionCursor(Clone)"));
		// E with no item in hand gets the "select an item" reply and leaves item 5 in its slot.
		MapRig.Press(KeyCode.E);
		MapRig.Says("I need to select an item first!");
		Assert.Equal(5, Menus.Inventory[0]);
		MapRig.Press(KeyCode.X);
		// X opens the bar on item 5, and E closes it with that item in hand. The 0.3 s wait lets
		// the close finish before Q uses the item.
		MapRig.Press(KeyCode.E);     // close the bar: item 5 in hand
		EngineHost.Run(0.3f);
		MapRig.Press(KeyCode.Q);
		// Using the held item on the valve takes it out of slot 0.
		Assert.Equal(0, Menus.Inventory[0]);
		Assert.DoesNotContain(EngineHost.Log, l => l.StartsWith("Error:"));
	}

	[Fact]
	public void PickingUpPutsTheItemInTheFirstFreeSlotAndTheBagAddsNote17 ()
	{
		// The slots hold 11, empty, 13, so the rope (item 12) is expected to fill the free slot 1.
		MapRig.Map("1100130000000000");
		EngineHost.Clip("sounds/PickUp", 1);
		PickItem rope = Host.Add<PickItem>("Rope", typeof(Collider));
		rope.tag = "Item";
		// The rope is 1 ahead and the bag 1.8 ahead along the view, so the first E reaches the
		// rope and the second the bag.
		rope.transform.position = new Vector3(0, 0.8f, 1);
		rope.itemId = 12;
		rope.messageIndexOnPick = 262;
		PickAssitantbag bag = Host.Add<PickAssitantbag>("Bag", typeof(Collider), typeof(AudioSource));
		bag.tag = "Item";
		bag.transform.position = new Vector3(0, 0.8f, 1.8f);
		MapRig.Press(KeyCode.E);
		Assert.Equal(new[] { 11, 12, 13, 0 }, Menus.Inventory.Take(4));
		// A picked item is moved far above the scene rather than destroyed.
		Assert.True(rope.transform.position.y > 1000);
		MapRig.Says("Rope");
		MapRig.Press(KeyCode.E);
		// The bag adds note 17 as the first entry of the notes list.
		Assert.Equal(17, Menus.notes[0]);
		MapRig.Says("There was a note inside the bag. I'll read it later!");
		Assert.DoesNotContain(EngineHost.Log, l => l.StartsWith("Error:"));
	}

	[Fact]
	public void ZXAndTheWheelBrowseTheBarAndClosingPutsTheItemInHand ()
	{
		// Slots 0 to 2 hold 11, 12 and 5; item 12 shows as "Rope".
		MapRig.Map("1112050000000000");
		Texture2D icon = new Texture2D();
		EngineHost.Register("GUI/Icons/Icon5", icon);
		// The bar opens on slot 1 with the rope's name in the description holder.
		MapRig.Press(KeyCode.X);
		Assert.False(Menus.lockInv);
		Assert.Equal(1, Menus.curInvSlot);
		Assert.Equal("Rope", Menus.Holder[19].guiText.text);
		Assert.Equal(32f, Menus.Holder[18].guiTexture.pixelInset.x);
		MapRig.Press(KeyCode.Z);
		// Browsing wraps within the filled slots: Z goes from 1 to 0 and then wraps to slot 2, not
		// to slot 7.
		MapRig.Press(KeyCode.Z);
		Assert.Equal(2, Menus.curInvSlot);
		// Each wheel tick is followed by a frame at zero, which releases the axis lock as Press
		// does for keys. Up wraps 2 to 0, and down wraps 0 back to 2.
		EngineHost.SetAxis("Mouse ScrollWheel", 0.1f);
		EngineHost.Step();
		EngineHost.SetAxis("Mouse ScrollWheel", 0);
		EngineHost.Step();
		Assert.Equal(0, Menus.curInvSlot);
		EngineHost.SetAxis("Mouse ScrollWheel", -0.1f);
		EngineHost.Step();
		EngineHost.SetAxis("Mouse ScrollWheel", 0);
		EngineHost.Step();
		Assert.Equal(2, Menus.curInvSlot);
		MapRig.Press(KeyCode.E);
		EngineHost.Run(0.3f);
		Assert.True(Menus.lockInv);
		// Closing on slot 2 puts item 5 in hand, shows its registered Icon5 in the hand holder and
		// removes the description holder.
		Assert.Equal(5, Menus.curID);
		Assert.Same(icon, Menus.Holder[21].guiTexture.texture);
		Assert.True(Menus.Holder[19] == null);
		Assert.DoesNotContain(EngineHost.Log, l => l.StartsWith("Error:"));
	}

	[Fact]
	public void CombiningARecipePairGivesItsResultAndAnyOtherPairFails ()
	{
		Camera cam = MapRig.Map("1112050000000000");
		AudioClip pick = EngineHost.Clip("sounds/PickUp", 1), wrong = EngineHost.Clip("sounds/CombineWrong", 1);
		MapRig.Press(KeyCode.X);    // open on slot 1: rope
		MapRig.Press(KeyCode.C);
		MapRig.Press(KeyCode.Z);    // slot 0: hook
		MapRig.Press(KeyCode.E);
		// Combining rope and hook (11 + 12) gives 13. Item 5 ends in slot 0 and 13 in slot 1 once
		// the emptied slots are sorted.
		Assert.Equal(new[] { 5, 13, 0 }, Menus.Inventory.Take(3));
		MapRig.Press(KeyCode.C);    // slot 0: valve
		MapRig.Press(KeyCode.X);
		MapRig.Press(KeyCode.E);    // + rope and hook
		// Valve 5 with the 13 is not a recipe, so the slots stay as they were and the failure text
		// is shown.
		Assert.Equal(new[] { 5, 13, 0 }, Menus.Inventory.Take(3));
		Assert.Equal("Combination Failed!", Menus.Holder[19].guiText.text);
		// The success played the pick-up sound and the failure played the wrong-combination sound,
		// in that order.
		Assert.Equal(new[] { pick, wrong }, cam.audio.oneShots);
		Assert.DoesNotContain(EngineHost.Log, l => l.StartsWith("Error:"));
	}

	// The rules below: fitting a picture to the screen, the 8 slots, CheckAvailable, the one-pass
	// sort and the recipes.

	[Theory]
	[InlineData(relation.FitHorizontal, 400, 300, -512, -384, 1024, 768)]
	[InlineData(relation.FitVertical, 200, 300, -256, -384, 512, 768)]
	public void AFittedPictureKeepsItsAspect (relation aspect, float width, float height, float x, float y, float fitWidth, float fitHeight)
	{
		Host.Reset();
		GameObject prefab = EngineHost.Prefab("Picture");
		((GUITexture)prefab.AddComponent(typeof(GUITexture))).pixelInset = new Rect(0, 0, width, height);
		prefab.AddComponent<FitGUIOnScreen>().aspect = aspect;
		// The picture is instantiated from a prefab, so its start-up sees the aspect field already
		// set.
		GameObject picture = (GameObject)Object.Instantiate(prefab, Vector3.zero, Quaternion.identity);
		// Both cases scale by 2.56. In the first, 400 × 2.56 = 1024 wide and 300 × 2.56 = 768
		// high. In the second, 300 × 2.56 = 768 high and 200 × 2.56 = 512 wide. The inset is
		// centred by offsetting half of each size.
		Assert.Equal(new Rect(x, y, fitWidth, fitHeight), picture.guiTexture.pixelInset);
	}

	[Theory]
	[InlineData(new[] { 0, 0, 0, 0, 0, 0, 0, 0 }, 9, new[] { 9, 0, 0, 0, 0, 0, 0, 0 })]
	[InlineData(new[] { 3, 0, 4, 0, 0, 0, 0, 0 }, 9, new[] { 3, 9, 4, 0, 0, 0, 0, 0 })]
	[InlineData(new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, 9, new[] { 1, 2, 3, 4, 5, 6, 7, 8 })]
	public void AddItemTakesTheFirstOfEightFreeSlots (int[] before, int item, int[] after)
	{
		Host.Reset();
		Menus.Inventory = before;
		Menus.AddItem(item);
		// With all eight slots taken, the item is dropped and the array is unchanged.
		Assert.Equal(after, Menus.Inventory);
	}

	[Theory]
	[InlineData(new[] { 5, 6, 7, 0, 0, 0, 0, 0 }, 6, new[] { 5, 7, 0, 0, 0, 0, 0, 0 })]
	[InlineData(new[] { 5, 6, 5, 8, 0, 0, 0, 0 }, 5, new[] { 6, 0, 8, 0, 0, 0, 0, 0 })]
	[InlineData(new[] { 1, 2, 0, 0, 3, 0, 0, 0 }, 1, new[] { 2, 0, 0, 3, 0, 0, 0, 0 })]
	public void RemoveItemClearsEveryCopyAndSortsOnePass (int[] before, int item, int[] after)
	{
		Host.Reset();
		Menus.Inventory = before;
		Menus.curInvSlot = 3;
		Menus.RemoveItem(item);
		// Every copy is zeroed, then each item moves at most one step left into an empty slot. For
		// example, [5,6,5,8] becomes [0,6,0,8] and then [6,0,8,0], so gaps can remain.
		Assert.Equal(after, Menus.Inventory);
		// Removing an item also sets the selected slot back to 0.
		Assert.Equal(0, Menus.curInvSlot);
	}

	[Theory]
	[InlineData(new[] { 12, 11 }, true)]
	[InlineData(new[] { 11, 7 }, false)]
	[InlineData(new int[0], true)]
	public void CheckAvailableNeedsEveryItem (int[] items, bool available)
	{
		Host.Reset();
		Menus.Inventory = new[] { 3, 11, 4, 0, 0, 0, 0, 12 };
		// Every listed id must be somewhere in the eight slots. 7 is missing, so [11,7] fails, and
		// an empty list is available.
		Assert.Equal(available, Menus.CheckAvailable(items));
	}

	[Theory]
	[InlineData(11, 12, 13)]
	[InlineData(12, 11, 13)]
	[InlineData(5, 6, 17)]
	[InlineData(6, 5, 17)]
	[InlineData(22, 23, 24)]
	[InlineData(23, 22, 24)]
	[InlineData(11, 23, 0)]
	public void RecipesWorkInEitherOrder (int first, int second, int result)
	{
		Host.Reset();
		Host.MainCamera();
		MapRig.RegisterGui();
		Host.Add<LISTAS>("Lists");
		EngineHost.Step();
		// Slot 0 holds 2 so it stays occupied. toCombine names slots 1 and 2, not item ids.
		Menus.Inventory = new[] { 2, first, second, 0, 0, 0, 0, 0 };
		Menus.toCombine = new[] { 1, 2 };
		Menus.CheckCombination();
		// On success, the result takes the first slot of the pair and the second is cleared.
		// Because slot 0 is occupied, nothing shifts. On failure, the three slots are unchanged.
		Assert.Equal(result == 0 ? new[] { 2, first, second } : new[] { 2, result, 0 }, Menus.Inventory.Take(3));
		// Both slot markers go back to -1 whether or not the pair was a recipe.
		Assert.Equal(new[] { -1, -1 }, Menus.toCombine);
	}
}
