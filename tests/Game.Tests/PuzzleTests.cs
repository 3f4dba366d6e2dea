// J31-J37: the puzzles of the first half of issue 6, played through the game's own scripts.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class PuzzleTests
{
	/// <summary>Stands beside Dialog on the player-dialog prefab and keeps every line the game says.</summary>
	public class Said : MonoBehaviour
	{
		/// <summary>
		/// The list is static, so tests can read it without finding the component. Because of that
		/// it outlives each test, and Scene must clear it.
		/// </summary>
		public static List<string> lines = new List<string>();
		/// <summary>
		/// Write is never called directly here. It receives the string arrays sent to the dialog
		/// object and appends them in arrival order.
		/// </summary>
		void Write (string[] info) { lines.AddRange(info); }
	}

	static void Scene ()
	{
		Host.Reset();
		// English texts are loaded so that T returns the same strings the game says.
		TextList.English();
		Said.lines.Clear();
		// The PlayerDialog prefab gets GUIText, Dialog and Said, so every line shown is also
		// recorded.
		GameObject dialog = EngineHost.Prefab("GUI/PlayerDialog");
		dialog.AddComponent(typeof(GUIText));
		dialog.AddComponent(typeof(Dialog));
		dialog.AddComponent(typeof(Said));
	}

	/// <summary>
	/// T returns the texts for the given ids in order, ready to compare with Said.lines.
	/// </summary>
	static string[] T (params int[] ids) { return TextList.GetText(ids); }

	static GameObject Child (GameObject parent, string name, params System.Type[] components)
	{
		GameObject go = Host.Object(name, Vector3.zero, components);
		go.transform.parent = parent.transform;
		return go;
	}

	/// <summary>A door swinging on its hinge: returns the hinge, whose angle shows the door open (270) or shut (0).</summary>
	static GameObject Hinged (string name, out GameObject door)
	{
		GameObject hinge = Host.Object(name + " hinge", Vector3.zero);
		door = Child(hinge, name, typeof(Collider), typeof(Door));
		// The door gets an empty customSounds array rather than leaving the field unset.
		door.GetComponent<Door>().customSounds = new AudioClip[0];
		return hinge;
	}

	static bool Has (int item) { return Menus.CheckAvailable(new[] { item }); }

	[Fact]
	public void J31_PolishedValveFitsTheSinkAndTurningItRaisesTheBridge ()
	{
		Scene();
		GameObject valve = Host.Object("Valve", Vector3.zero, typeof(AudioSource), typeof(ValveGirar));
		GameObject bridge = Host.Object("Bridge", Vector3.zero), barricade = Host.Object("Barricade", Vector3.zero);
		valve.GetComponent<ValveGirar>().bridgeObj = bridge;
		valve.GetComponent<ValveGirar>().barricadeObj = barricade;
		GameObject hole = Host.Object("Hole", Vector3.zero, typeof(ValvePut));
		hole.GetComponent<ValvePut>().valveObj = valve;
		Menus.AddItem(17);
		// Items 0, 5 and 6 are tried before 17, which was added to the inventory just above. The
		// four uses are expected to yield five lines, in the order 60, 61, 64, 63, 62.
		foreach (int item in new[] { 0, 5, 6, 17 }) hole.SendMessage("Use", item);
		EngineHost.Step();
		Assert.Equal(T(60, 61, 64, 63, 62), Said.lines);
		// Fitting the valve puts it at y 5, destroys the hole and removes item 17 from the
		// inventory.
		Assert.Equal(5, valve.transform.position.y, 3);
		Assert.True(hole == null);
		Assert.False(Has(17));
		valve.SendMessage("Use", 0);
		EngineHost.Run(2.5f);
		Assert.Equal(6, bridge.transform.position.y, 2);
		Assert.True(barricade == null);
		valve.SendMessage("Use", 0);
		Assert.Equal(T(60, 61, 64, 63, 62, 65, 66), Said.lines);
	}

	[Fact]
	public void J32_ManikinThenMatchesSetTheHangedBodyOnFire ()
	{
		Scene();
		// FIRE is registered as a prefab so that setting the body alight can spawn exactly one
		// clone.
		EngineHost.Prefab("Objects/FIRE");
		Texture2D burnt = (Texture2D)Resources.Load("Objects/Burnt", typeof(Texture2D));
		GameObject hook = Host.Object("Hook", Vector3.zero, typeof(AudioSource), typeof(HangedManikin));
		GameObject body = Child(hook, "Body", typeof(MeshRenderer)), rope = Host.Object("Rope", Vector3.zero);
		hook.GetComponent<HangedManikin>().mTexture = burnt;
		hook.GetComponent<HangedManikin>().eliminate = rope;
		Menus.AddItem(14);
		Menus.AddItem(16);
		foreach (int item in new[] { 16, 14, 16 }) hook.SendMessage("Use", item);
		EngineHost.Step();
		Assert.Equal(T(135, 136, 137, 138), Said.lines);
		Assert.Same(burnt, body.renderer.material.mainTexture);
		Assert.False(Has(14) || Has(16));
		// The hook's AudioSource must end up playing the FireLoop clip on loop. The rope is
		// destroyed and fog density is set to 0.15.
		Assert.True(hook.audio.isPlaying && hook.audio.loop);
		Assert.Equal("sounds/FireLoop", hook.audio.clip.name);
		Assert.Single(EngineHost.Find("FIRE(Clone)"));
		Assert.True(rope == null);
		Assert.Equal(0.15f, RenderSettings.fogDensity);
	}

	[Fact]
	public void J33_RemoteOnChannel925WakesTheChurchGates ()
	{
		Scene();
		GameObject player = Host.Object("Player", Vector3.zero, typeof(CharacterMotor));
		Host.MainCamera().transform.parent = player.transform;
		GameObject pickup = EngineHost.Prefab("Objects/ItemRemote");
		pickup.tag = "Item";
		pickup.AddComponent<PickItem>().itemId = 15;
		GameObject remote = EngineHost.Prefab("GUI/Remote");
		remote.AddComponent<tvremote>().button = botones.Void;
		// The remote's root holds the Void button, and its children are created in the order
		// Power, uno, nueve, dos, cinco. Child index 0 is therefore Power and index 4 is cinco.
		foreach (botones b in new[] { botones.Power, botones.uno, botones.nueve, botones.dos, botones.cinco })
			Child(remote, b.ToString(), typeof(tvremote)).GetComponent<tvremote>().button = b;
		GameObject shelf = Host.Object("Shelf", Vector3.zero, typeof(MeshRenderer), typeof(jv));
		GameObject tvSet = Host.Object("TV", Vector3.zero, typeof(AudioSource), typeof(TextMesh), typeof(tv));
		GameObject gate0, gate1, hinge0 = Hinged("Gate0", out gate0), hinge1 = Hinged("Gate1", out gate1);
		tv set = tvSet.GetComponent<tv>();
		set.screenObj = Host.Object("Screen", Vector3.zero, typeof(MeshRenderer));
		set.textObj = tvSet.GetComponent<TextMesh>();
		set.churchGates = new[] { gate0, gate1 };
		EngineHost.Step();
		// Activating the shelf is what leaves an ItemRemote clone in the scene for the next line
		// to find.
		shelf.SendMessage("Activate");
		EngineHost.Find("ItemRemote(Clone)")[0].SendMessage("Use");
		Assert.True(Has(15));
		tvSet.SendMessage("Use", 15);
		GameObject keys = EngineHost.Find("Remote(Clone)")[0];
		// The indices are child positions on the Remote clone: 0, then 1 three times, then 2, 3
		// and 4. After these presses the TV text is expected to read "925".
		foreach (int key in new[] { 0, 1, 1, 1, 2, 3, 4 }) EngineHost.Message(keys.transform.GetChild(key).gameObject, "OnMouseDown");
		Assert.Equal("925", set.textObj.text);
		EngineHost.Run(3);
		// Three seconds later both gate hinges are at 270, the remote clone is gone and item 15 is
		// consumed.
		Assert.Equal(270, hinge0.transform.localEulerAngles.y, 1);
		Assert.Equal(270, hinge1.transform.localEulerAngles.y, 1);
		Assert.True(keys == null);
		Assert.False(Has(15));
		Assert.Equal(T(132, 133), Said.lines.Skip(1));
	}

	static GameObject[] MusicBoxButtons (out GameObject hinge)
	{
		GameObject door;
		hinge = Hinged("MusicDoor", out door);
		GameObject panel = Child(door, "Panel"), box = Host.Object("Box", Vector3.zero, typeof(AudioSource));
		// The array has seven slots so that buttons[i] matches btnIndex i for i from 1 to 6. Slot
		// 0 is never filled.
		GameObject[] buttons = new GameObject[7];
		for (int i = 1; i <= 6; i++)
		{
			buttons[i] = Child(panel, "Button" + i, typeof(DoorButtons));
			buttons[i].GetComponent<DoorButtons>().btnIndex = i;
			// All six buttons share the Box's AudioSource, which is why its pitch is read through
			// buttons[6].
			buttons[i].GetComponent<DoorButtons>().audioRef = box;
		}
		return buttons;
	}

	[Fact]
	public void J34_MusicBoxSequenceOpensTheDoorAndTheRadioPlaysItsTune ()
	{
		Scene();
		GameObject hinge;
		GameObject[] buttons = MusicBoxButtons(out hinge);
		GameObject radio = Host.Object("Radio", Vector3.zero, typeof(AudioSource), typeof(Radio));
		// The order 2, 3, 5, 6, 4 leaves the door shut. The later order 2, 3, 5, 4, 6 opens it.
		foreach (int b in new[] { 2, 3, 5, 6, 4 }) buttons[b].SendMessage("Use", 0);
		EngineHost.Run(1);
		Assert.Equal(0, hinge.transform.localEulerAngles.y, 1);
		foreach (int b in new[] { 2, 3, 5, 4, 6 }) buttons[b].SendMessage("Use", 0);
		radio.SendMessage("Use", 0);
		EngineHost.Run(1);
		Assert.Equal(270, hinge.transform.localEulerAngles.y, 1);
		Assert.Equal(1.3f, buttons[6].GetComponent<DoorButtons>().audioRef.audio.pitch);
		// The radio is expected to have played six one-shots and to end at pitch 0.9.
		Assert.Equal(6, radio.audio.oneShots.Count);
		Assert.Equal(0.9f, radio.audio.pitch);
	}

	/// <summary>
	/// Only the last five presses decide. Presses before them (6, 1) do no harm, while a wrong
	/// press among the last five, or fewer than five presses, keeps the door at 0.
	/// </summary>
	[Theory]
	[InlineData(true, 2, 3, 5, 4, 6)]
	[InlineData(true, 6, 1, 2, 3, 5, 4, 6)]
	[InlineData(false, 6, 4, 5, 3, 2)]
	[InlineData(false, 2, 3, 5, 4, 1, 6)]
	[InlineData(false, 3, 5, 4, 6)]
	public void OnlyTheLastFivePressesCountForTheMusicDoor (bool opens, params int[] presses)
	{
		Scene();
		GameObject hinge;
		GameObject[] buttons = MusicBoxButtons(out hinge);
		foreach (int b in presses) buttons[b].SendMessage("Use", 0);
		EngineHost.Run(1);
		Assert.Equal(opens ? 270 : 0, hinge.transform.localEulerAngles.y, 1);
	}

	[Fact]
	public void J35_LightLeverLightsTheMazeAndOpensItsDoorFor25Seconds ()
	{
		Scene();
		Material off = new Material(), on = new Material();
		GameObject stand = Host.Object("LeverStand", Vector3.zero, typeof(AudioSource));
		LightsPuzzle lever = Child(stand, "Lever", typeof(LightsPuzzle)).GetComponent<LightsPuzzle>();
		GameObject bulb = Host.Object("Bulb", Vector3.zero, typeof(MeshRenderer));
		Lightsrc lamp = Host.Add<Lightsrc>("Lamp");
		lamp.bombilla = bulb;
		lamp.mats = new[] { off, on };
		GameObject mazeDoor, hinge = Hinged("MazeDoor", out mazeDoor);
		lever.mazeDoor = mazeDoor;
		lever.lights = new[] { lamp.gameObject };
		lever.clockHand = Host.Object("ClockHand", Vector3.zero, typeof(AudioSource));
		EngineHost.Step();
		lever.SendMessage("Use", 0);
		EngineHost.Run(1);
		lever.SendMessage("Use", 0);
		Assert.Equal(T(163), Said.lines);
		Assert.Equal(270, hinge.transform.localEulerAngles.y, 1);
		Assert.Same(on, bulb.renderer.material);
		Assert.Equal(1, GlobalVariables.isOnLight);
		Assert.Equal(0.05f, RenderSettings.fogDensity);
		// Lights are still on 25.4 s after the first use. One second later the door is shut, the
		// bulb is back to off, isOnLight is 0 and fog is 0.2.
		EngineHost.Run(24.4f);
		Assert.Equal(1, GlobalVariables.isOnLight);
		EngineHost.Run(1);
		Assert.Equal(0, hinge.transform.localEulerAngles.y, 1);
		Assert.Same(off, bulb.renderer.material);
		Assert.Equal(0, GlobalVariables.isOnLight);
		Assert.Equal(0.2f, RenderSettings.fogDensity);
		GameObject otherDoor, otherHinge = Hinged("MazeDoor2", out otherDoor);
		GameObject button = Child(stand, "Button", typeof(LightsPuzzleDoor2));
		button.GetComponent<LightsPuzzleDoor2>().mazeDoor = otherDoor;
		button.SendMessage("Use", 0);
		button.SendMessage("Use", 0);
		EngineHost.Run(1);
		Assert.Equal(270, otherHinge.transform.localEulerAngles.y, 1);
		Assert.Equal(T(163, 66), Said.lines);
	}

	[Fact]
	public void J36_FenceGoesDeadWhenAllFourPanelLightsAreOff ()
	{
		Scene();
		Material lit = new Material(), unlit = new Material();
		GameObject panel = Host.Object("Panel", Vector3.zero, typeof(AudioSource), typeof(ElectricGatePuzzle));
		ElectricGatePuzzle state = panel.GetComponent<ElectricGatePuzzle>();
		GameObject[] fences = Enumerable.Range(0, 4).Select(i => Host.Object("Fence" + i, Vector3.zero, typeof(Collider))).ToArray();
		state.fenceRef = fences[0]; state.fenceRef2 = fences[1]; state.fenceRef3 = fences[2]; state.fenceDoorRef = fences[3];
		state.ledMats = new[] { lit, unlit };
		state.ledsRef = Enumerable.Range(0, 4).Select(i => Host.Object("Led" + i, Vector3.zero, typeof(MeshRenderer))).ToArray();
		// Slot 0 stays empty, so buttons[i] is the button whose PuzzleElement is cast from i, for
		// i from 1 to 3.
		GameObject[] buttons = new GameObject[4];
		for (int i = 1; i <= 3; i++)
		{
			buttons[i] = Child(panel, "Button" + i, typeof(AudioSource), typeof(ElectricGatePuzzle));
			buttons[i].GetComponent<ElectricGatePuzzle>().PuzzleElement = (EGPElements)i;
		}
		EngineHost.Step();
		// Two steps follow every press. After 3, 1, 2 all fences still have live colliders.
		foreach (int b in new[] { 3, 1, 2 }) { buttons[b].SendMessage("Use", 0); EngineHost.Step(2); }
		Assert.All(fences, f => Assert.True(f.collider.enabled));
		// Pressing 2 once more is expected to disable every fence collider and set all four LEDs
		// to the unlit material.
		buttons[2].SendMessage("Use", 0);
		EngineHost.Step(2);
		Assert.All(fences, f => Assert.False(f.collider.enabled));
		Assert.All(state.ledsRef, l => Assert.Same(unlit, l.renderer.material));
	}

	/// <summary>A lid holding the safe's grid, with the pre-placed sea tile in cell 0.</summary>
	static GameObject Safe (out GameObject grid, out GameObject firstTile)
	{
		GameObject lid = Host.Object("Lid", Vector3.zero, typeof(AudioSource), typeof(SafeBoxTapa));
		grid = Child(lid, "Grid", typeof(SafeBox));
		firstTile = Child(grid, "Tile0", typeof(MeshRenderer), typeof(AudioSource), typeof(SafeBoxTile), typeof(WakeTile));
		return lid;
	}

	/// <summary>The cells to click, one slide each, from a layout to the opening one.</summary>
	static List<int> Solve (string from)
	{
		// The goal layout is star, gap, star / sea ×3 / house ×3, with 0 marking the gap. It
		// matches the assert after the solve and the opening row of the combination theory.
		const string goal = "101222333";
		// cameFrom maps each reached layout to the one it came from, with the start mapped to
		// null. It also serves as the visited set, so no layout is queued twice.
		Dictionary<string, string> cameFrom = new Dictionary<string, string> { { from, null } };
		Queue<string> open = new Queue<string>(new[] { from });
		// This is a breadth-first search, so the first time the goal is reached it is by a
		// shortest slide sequence. If the goal were unreachable, Dequeue would throw once the
		// queue emptied.
		while (!cameFrom.ContainsKey(goal))
		{
			string s = open.Dequeue();
			int gap = s.IndexOf('0');
			// The candidates are the cells above and below (±3), plus left and right only when the
			// gap is not on that edge column, with -1 meaning "none". For example, gap 3 gives 0,
			// 6, -1 and 4.
			foreach (int t in new[] { gap - 3, gap + 3, gap % 3 > 0 ? gap - 1 : -1, gap % 3 < 2 ? gap + 1 : -1 })
			{
				if (t < 0 || t > 8) continue;
				char[] n = s.ToCharArray();
				// The tile at t moves into the gap and t becomes the new gap.
				n[gap] = s[t]; n[t] = '0';
				string next = new string(n);
				if (!cameFrom.ContainsKey(next)) { cameFrom[next] = s; open.Enqueue(next); }
			}
		}
		List<int> clicks = new List<int>();
		// Walking back from the goal, each layout's gap cell is the cell that was clicked to reach
		// it. For example, from "110222333" (gap 2), sliding cell 1 gives the goal, and clicks is
		// [1].
		for (string s = goal; cameFrom[s] != null; s = cameFrom[s]) clicks.Insert(0, s.IndexOf('0'));
		return clicks;
	}

	[Fact]
	public void J37_SlidingTheTilesIntoTheOpeningLayoutSwingsTheLid ()
	{
		Scene();
		foreach (string kind in new[] { "Star", "Sea", "House" })
		{
			// The three tile prefabs are registered so that SafeBox can spawn the rest of the
			// grid, each tagged Examinable with its sound and SafeBoxTile.
			GameObject tile = EngineHost.Prefab("Objects/Tile-" + kind);
			tile.tag = "Examinable";
			tile.AddComponent(typeof(AudioSource));
			tile.AddComponent(typeof(SafeBoxTile));
		}
		GameObject grid, first, lid = Safe(out grid, out first);
		// The first tile starts hidden, and the Wake message must show it and switch the light
		// material.
		first.renderer.enabled = false;
		WakeTile wake = first.GetComponent<WakeTile>();
		wake.lightref = Host.Object("SafeLight", Vector3.zero, typeof(MeshRenderer));
		wake.newLightMat = new Material();
		EngineHost.Step();
		first.SendMessage("Wake");
		Assert.True(first.renderer.enabled);
		Assert.Same(wake.newLightMat, wake.lightref.renderer.material);
		SafeBox box = grid.GetComponent<SafeBox>();
		first.transform.localPosition = box.Tile2Position(0);
		Transform[] cells = new Transform[9];
		// Each grid child is matched to its cell by comparing localPosition with Tile2Position.
		// This relies on exact equality with the positions SafeBox set.
		for (int i = 0; i < grid.transform.childCount; i++)
		{
			Transform t = grid.transform.GetChild(i);
			cells[Enumerable.Range(0, 9).First(c => box.Tile2Position(c).Equals(t.localPosition))] = t;
		}
		// Eight tiles are expected, leaving exactly one gap.
		Assert.Equal(8, cells.Count(c => c != null));
		// string.Concat turns the int array into a digit string, for example {1,0,1,…} into
		// "101…". Every value is a single digit, so each char stands for one cell.
		foreach (int cell in Solve(string.Concat(SafeBox.tileValue)))
		{
			// The gap is read before the click, because the slide moves it to the clicked cell.
			// The cells array is then updated in the same way.
			int gap = System.Array.IndexOf(SafeBox.tileValue, 0);
			cells[cell].SendMessage("Use", 0);
			EngineHost.Step(10);
			Assert.Equal(box.Tile2Position(gap), cells[cell].localPosition);
			cells[gap] = cells[cell];
			cells[cell] = null;
		}
		Assert.Equal(new[] { 1, 0, 1, 2, 2, 2, 3, 3, 3 }, SafeBox.tileValue);
		// After 41 more steps the lid is expected at 120 degrees.
		EngineHost.Step(41);
		Assert.Equal(120, lid.transform.localEulerAngles.y, 1);
	}

	/// <summary>
	/// Tiles may slide only into an adjacent gap: 3→0 up, 4→5 right, 5→4 left, 4→7 down. The moves
	/// 2→3 (across a row end), 6→5 (across a row end) and 4→8 (diagonal) are refused.
	/// </summary>
	[Theory]
	[InlineData(3, 0, true)]
	[InlineData(4, 5, true)]
	[InlineData(5, 4, true)]
	[InlineData(4, 7, true)]
	[InlineData(2, 3, false)]
	[InlineData(6, 5, false)]
	[InlineData(4, 8, false)]
	public void SafeTileSlidesOnlyIntoATouchingGapOfItsRowOrColumn (int from, int gap, bool slides)
	{
		Scene();
		GameObject grid, tile, lid = Safe(out grid, out tile);
		EngineHost.Step();
		// Every cell is filled except the gap, so only one move can be possible.
		for (int i = 0; i < 9; i++) SafeBox.tileValue[i] = i == gap ? 0 : 3;
		tile.SendMessage("SetID", from);
		tile.SendMessage("Use", 0);
		EngineHost.Step(10);
		Assert.Equal(slides ? 0 : 3, SafeBox.tileValue[from]);
		Assert.Equal(slides ? 3 : 0, SafeBox.tileValue[gap]);
		// Whether or not the slide happens, tempLock must be released afterwards.
		Assert.False(SafeBox.tempLock);
	}

	/// <summary>
	/// Only the exact layout opens the safe. Swapping the first two cells, swapping the sea and
	/// house rows, or putting the gap in the last cell all keep it shut.
	/// </summary>
	[Theory]
	[InlineData(true, 1, 0, 1, 2, 2, 2, 3, 3, 3)]
	[InlineData(false, 0, 1, 1, 2, 2, 2, 3, 3, 3)]
	[InlineData(false, 1, 0, 1, 3, 3, 3, 2, 2, 2)]
	[InlineData(false, 1, 0, 1, 2, 2, 2, 3, 3, 0)]
	public void SafeOpensOnlyOnStarGapStarOverSeaOverHouse (bool opens, params int[] layout)
	{
		Host.Reset();
		SafeBox.tileValue = layout;
		Assert.Equal(opens, SafeBox.ChechCombination());
	}
}
