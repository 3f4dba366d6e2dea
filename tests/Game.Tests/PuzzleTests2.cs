// Issue 6, second half: the puzzles and story objects of jobs J38–J44 and J49–J51, played through the
// game's scripts with the scene objects, inspector fields and prefabs the jobs name.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class PuzzleTests2
{
	// ---- local helpers: what every map holds ----

	/// <summary>A map: English texts, the dialog, fade and shock overlays, the music and the player rig with its camera.</summary>
	static GameObject Map ()
	{
		// Host.Reset comes first so that each test starts with no objects, levels or log left from
		// the one before.
		Host.Reset();
		GlobalVariables.lang = "en";
		TextList.SetText();
		GameObject dialog = EngineHost.Prefab("GUI/PlayerDialog");
		dialog.AddComponent(typeof(GUIText));
		dialog.AddComponent(typeof(Dialog));
		Host.RegisterVignette();
		// ShockFade is registered with a GUITexture, and a Music object with MapMusic is placed,
		// so that scripts reaching for them find them.
		EngineHost.Prefab("GUI/ShockFade").AddComponent(typeof(GUITexture));
		Host.Object("Music", Vector3.zero, typeof(MapMusic));
		GameObject player = Host.Object("Player", new Vector3(1, 2, 3), typeof(CharacterMotor));
		Camera cam = Host.MainCamera();
		cam.gameObject.AddComponent(typeof(CameraLook));
		// The main camera, with CameraLook, is made a child of the player, as the rig is expected
		// to be.
		cam.transform.parent = player.transform;
		return player;
	}

	static GameObject Child (GameObject parent, string name, params Type[] components)
	{
		// Unlike the zero-placed Child in PuzzleTests, this one starts at the parent's position
		// before being parented.
		GameObject go = Host.Object(name, parent.transform.position, components);
		go.transform.parent = parent.transform;
		return go;
	}

	/// <summary>What the player dialog shows once it has typed its text (the last line of several), or null.</summary>
	static string Said ()
	{
		GameObject d = Menus.Holder[0];
		// The loop steps until the dialog is destroyed or Dialog.fadingObj points at it. It stops
		// after 400 frames, so a dialog that never finishes cannot hang the test.
		for (int i = 0; i < 400 && d && Dialog.fadingObj != d; i++) EngineHost.Step();
		return d ? d.guiText.text : null;
	}

	static void Use (Component c, int item = 0, int times = 1)
	{
		for (int i = 0; i < times; i++) c.SendMessage("Use", item);
	}

	/// <summary>
	/// Rounds to one decimal, then wraps into [0, 360). For example, -5 gives 355, 360.04 gives 0,
	/// and 270.9 stays 270.9.
	/// </summary>
	static float Deg (float a) { a = (float)Math.Round(a, 1) % 360; return a < 0 ? a + 360 : a; }
	static float Y (Component c) { return Deg(c.transform.localEulerAngles.y); }
	static bool Near (Vector3 a, Vector3 b) { return Vector3.Distance(a, b) < 0.001f; }
	/// <summary>
	/// Any log entry starting with "Error:" counts as a failure.
	/// </summary>
	static bool NoErrors () { return !EngineHost.Log.Any(l => l.StartsWith("Error:")); }

	/// <summary>Objects/ElectricRing: the ring with its eight nodes, orders 0–7.</summary>
	static void RegisterRing ()
	{
		// The ring prefab holds eight ElectricRingNode children, with order 0 to 7 matching their
		// index.
		GameObject ring = EngineHost.Prefab("Objects/ElectricRing");
		ring.AddComponent(typeof(ElectricRing));
		for (int i = 0; i < 8; i++)
		{
			GameObject node = new GameObject("Node" + i);
			node.transform.parent = ring.transform;
			((ElectricRingNode)node.AddComponent(typeof(ElectricRingNode))).order = i;
		}
	}

	// ---- J38 ----

	[Fact]
	public void SewerButtonsTurnTheirRowThenTheirColumnAQuarter ()
	{
		Map();
		GameObject sewer = Host.Object("Sewer", Vector3.zero, typeof(AudioSource));
		Func<int, int, SewerRoom> room = (f, c) =>
		{
			SewerRoom r = Child(sewer, "Room", typeof(SewerRoom)).GetComponent<SewerRoom>();
			// fila and columna place the room: a is at row 1, column 1; b at row 1, column 2; c2
			// at row 2, column 1.
			r.fila = f; r.columna = c;
			return r;
		};
		SewerRoom a = room(1, 1), b = room(1, 2), c2 = room(2, 1);
		SewerButton row = Child(sewer, "RowButton", typeof(SewerButton)).GetComponent<SewerButton>();
		SewerButton col = Child(sewer, "ColButton", typeof(SewerButton)).GetComponent<SewerButton>();
		row.filaOColumna = true; row.numero = 1; col.numero = 1;
		EngineHost.Step();

		Use(row);
		EngineHost.Run(0.6f);
		Use(col);
		EngineHost.Run(0.6f);
		// The row button turns row 1 (a and b) by 90, then the column button turns column 1 (a and
		// c2) by 90. Room a is in both, so it ends at 180.
		Assert.Equal(new[] { 180f, 90f, 90f }, new[] { Y(a), Y(b), Y(c2) });
		Assert.True(NoErrors());
	}

	// ---- J39 ----

	[Fact]
	public void RoomPanelSelectsARoomAndTurnsItWithItsPanel ()
	{
		Map();
		Func<RotaRooms, RotaRoomsButtom> part = tipo =>
		{
			RotaRoomsButtom r = Host.Add<RotaRoomsButtom>(tipo.ToString(), typeof(MeshRenderer));
			r.tipo = tipo;
			r.SendMessage("Awake"); // the scene's Awake, with the inspector value
			return r;
		};
		// Adding i to RoomPanel1 or RoomSolid1 assumes the four enum values are consecutive.
		RotaRoomsButtom[] panels = Enumerable.Range(0, 4).Select(i => part(RotaRooms.RoomPanel1 + i)).ToArray();
		RotaRoomsButtom[] solids = Enumerable.Range(0, 4).Select(i => part(RotaRooms.RoomSolid1 + i)).ToArray();
		RotaRoomsButtom next = part(RotaRooms.Next), prev = part(RotaRooms.Prev);
		RotaRoomsButtom right = part(RotaRooms.ToRight), left = part(RotaRooms.ToLeft);
		// Each room's path piece lies 1 ahead of it; the solver's rays 1–4 meet them only at 0°.
		RaycastPuzzleSolver solver = Host.Add<RaycastPuzzleSolver>("Solver");
		solver.bridgeColliderRef = Host.Object("Bridge", new Vector3(0, 50, 0), typeof(Collider));
		// Ray k sits at x 10k, and room i sits at x 10(i+1), so rays 1 to 4 line up with rooms 1
		// to 4. Ray 0 has no room in front of it.
		solver.rayasters = Enumerable.Range(0, 5).Select(k => Host.Object("Ray" + k, new Vector3(10 * k, 0, 0.1f))).ToArray();
		for (int i = 0; i < 4; i++)
		{
			solids[i].gameObject.AddComponent(typeof(Collider));
			solids[i].transform.position = new Vector3(10 * (i + 1), 0, 0);
			GameObject path = Child(Child(solids[i].gameObject, "Floor"), "Path", typeof(Collider));
			path.transform.localPosition = new Vector3(0, 0, 1);
			path.transform.localScale = new Vector3(0.1f, 1, 1);
		}
		EngineHost.Step();
		// While all rooms sit at 0° the bridge collider is expected off.
		Assert.False(solver.bridgeColliderRef.collider.enabled);

		Use(next);
		Use(right, 0, 2);  // room 2: +10
		Use(prev, 0, 2);   // 2 → 1 → 4
		Use(left);         // room 4: -5
		Assert.Equal(new[] { 0f, 10f, 0f, 355f }, solids.Select(Y));
		Assert.Equal(new[] { 0f, 10f, 0f, 355f }, panels.Select(Y));
		// The selected room's panel is red and the rest are white. The panels copy their rooms'
		// angles.
		Assert.Equal(Color.red, panels[3].renderer.material.color);
		Assert.Equal(Color.white, panels[1].renderer.material.color);
		EngineHost.Step();
		// Once rooms are turned, the next step is expected to enable the bridge collider. Turning
		// them back disables it again.
		Assert.True(solver.bridgeColliderRef.collider.enabled);

		Use(right);        // room 4 back to 0
		Use(next, 0, 2);   // 4 → 1 → 2
		Use(left, 0, 2);   // room 2 back to 0
		EngineHost.Step();
		Assert.False(solver.bridgeColliderRef.collider.enabled);
	}

	// ---- J40 ----

	[Fact]
	public void PoweredPumpLetsTheValveRaiseTheWaterUnpoweredTheValveTurnsBack ()
	{
		GameObject player = Map();
		Host.Object("Drips", Vector3.zero, typeof(DripsTemp));
		GameObject room = new GameObject("PumpRoom");
		SW2waterPump pump = Child(room, "PumpButton", typeof(SW2waterPump), typeof(AudioSource)).GetComponent<SW2waterPump>();
		SW2valve valve = Host.Add<SW2valve>("Valve", typeof(AudioSource));
		pump.valveRef = valve.gameObject;
		pump.cableRef = new GameObject("Cable");
		// The cable and Device2 start inactive, and the powered run must activate both.
		pump.cableRef.active = false;
		pump.pumpsRef = new[] { new GameObject("Pump1"), new GameObject("Pump2") };
		valve.waterRef = Host.Object("Water", Vector3.zero, typeof(AudioSource));
		valve.device1 = new GameObject("Device1");
		valve.device2 = new GameObject("Device2");
		valve.device2.active = false;
		EngineHost.Step();

		Use(valve);
		EngineHost.Run(0.9f);
		Assert.Equal(TextList.GetText(78), Said());
		EngineHost.Run(3);
		Assert.Equal(0f, Deg(valve.transform.localEulerAngles.z));
		Assert.Equal(0f, valve.waterRef.transform.position.y);
		Assert.True(player.GetComponent<CharacterMotor>().canControl);

		pump.SendMessage("Wake");            // power, as ActivationLever sends it
		Use(pump);
		Assert.Equal(TextList.GetText(162), Said());
		Use(valve);
		EngineHost.Run(1.5f);
		// Powered, the valve raises the water to y 0.3 within 1.5 s and swaps Device1 for Device2.
		Assert.Equal(0.3f, valve.waterRef.transform.position.y, 3);
		Assert.True(pump.cableRef.active && valve.device2.active && !valve.device1.active && valve.valveSuccess);
		// The pump button's parent room is expected to be stored in drips slot 24.
		Assert.Equal(room, DripsTemp.thisObj.GetComponent<DripsTemp>().drips[24]);
		Assert.True(NoErrors());
	}

	// ---- J41 ----

	/// <summary>The machine with its digit texts, angle panel and buttons x+, y+, z+, angle+ and their minus twins.</summary>
	static TeleportMachine Machine (out TMbuttons[] plus, out TMbuttons[] minus)
	{
		RegisterRing();
		// The machine and the black hole are placed apart from each other, so the Near checks can
		// tell where the player ended up.
		GameObject m = Host.Object("TeleportMachine", new Vector3(1, 2, 3.5f), typeof(AudioSource));
		TeleportMachine tm = (TeleportMachine)m.AddComponent(typeof(TeleportMachine));
		tm.textsrefs = Enumerable.Range(0, 3).Select(i => Child(m, "Digit" + i, typeof(TextMesh))).ToArray();
		tm.anglePanelRef = Child(m, "AnglePanel");
		tm.targetBlackHole = Host.Object("BlackHole", new Vector3(50, 60, 70));
		Func<TMbtn, bool, TMbuttons> button = (kind, negative) =>
		{
			TMbuttons b = Child(m, kind + (negative ? "-" : "+"), typeof(TMbuttons), typeof(AudioSource)).GetComponent<TMbuttons>();
			b.btnType = kind; b.negative = negative;
			return b;
		};
		// plus and minus list the buttons in the same x, y, z, angle order, so Dial's index i
		// always picks matching twins.
		plus = new[] { TMbtn.x, TMbtn.y, TMbtn.z, TMbtn.angle }.Select(k => button(k, false)).ToArray();
		minus = new[] { TMbtn.x, TMbtn.y, TMbtn.z, TMbtn.angle }.Select(k => button(k, true)).ToArray();
		EngineHost.Step();
		return tm;
	}

	/// <summary>Presses each button the given times; a negative count presses its minus twin.</summary>
	static void Dial (TMbuttons[] plus, TMbuttons[] minus, params int[] presses)
	{
		// The sign of a count picks the button and its absolute value is how many times it is
		// pressed. For example, -2 presses the minus twin twice.
		for (int i = 0; i < 4; i++) Use(presses[i] < 0 ? minus[i] : plus[i], 0, Math.Abs(presses[i]));
	}

	[Fact]
	public void TeleportMachineNeedsTheDeviceThenMakesTheRoundTripAndLeavesForTheMall ()
	{
		GameObject player = Map();
		TMbuttons[] plus, minus;
		TeleportMachine tm = Machine(out plus, out minus);
		Use(tm);
		Assert.Equal(TextList.GetText(185), Said());

		PickItem device = Host.Add<PickItem>("Device");
		device.itemId = 21;
		device.triggerObj = tm.gameObject;
		device.SendMessage("Use");               // picked as Examine sends it to an Item
		Dial(plus, minus, 3, 8, 1, 4);
		// After dialing, the digit texts are expected to read 3, 8 and 1, and the angle panel to
		// sit at 60°.
		Assert.Equal(new[] { "3", "8", "1" }, tm.textsrefs.Select(t => t.GetComponent<TextMesh>().text));
		Assert.Equal(60f, Deg(tm.anglePanelRef.transform.localEulerAngles.z));
		Use(tm);
		EngineHost.Run(2.1f);
		// 2.1 s after use the player is at the black hole. After 20 more seconds the player is at
		// the fixed return point.
		Assert.True(Near(player.transform.position, tm.targetBlackHole.transform.position));
		EngineHost.Run(20);
		Assert.True(Near(player.transform.position, new Vector3(-296.2975f, 127.9094f, -155.571f)));

		Dial(plus, minus, 4, -2, 1, -3);         // 7, 6, 2, 30
		Use(tm);
		EngineHost.Run(3.1f);
		// The Mall code requests the Mall level, saves the map, resets the checkpoint to 0 and
		// saves an all-zero inventory.
		Assert.Equal(new[] { "Mall" }, EngineHost.LevelsAsked);
		Assert.Equal("Mall", PlayerPrefs.GetString("CurrentMap", ""));
		Assert.Equal(0, PlayerPrefs.GetInt("CheckpointNumber", -1));
		Assert.Equal("0000000000000000", PlayerPrefs.GetString("Inventory", ""));
		Assert.True(NoErrors());
	}

	/// <summary>Digits wrap 0–9 both ways, the angle steps by 30 (0 − 30 = 330, 360 + 30 = 30); only two codes work.</summary>
	[Theory]
	[InlineData(3, 8, 1, 4, "trip")]
	[InlineData(13, -2, 1, -8, "trip")]       // 3, 8 (0→9→8), 1, 120 (0→330→…→120)
	[InlineData(7, 6, 2, 13, "Mall")]         // angle 0→…→360→30
	[InlineData(-3, 6, 2, -11, "Mall")]       // 7 (0→9→8→7), angle 30
	[InlineData(3, 8, 1, 3, "refused")]       // angle 90
	[InlineData(7, 6, 2, 12, "refused")]      // angle 360
	[InlineData(0, 0, 0, 0, "refused")]
	public void TeleportCodes (int x, int y, int z, int angle, string outcome)
	{
		GameObject player = Map();
		TMbuttons[] plus, minus;
		TeleportMachine tm = Machine(out plus, out minus);
		// Activate is sent before dialing, so the machine is ready for dialing without a device
		// pickup.
		tm.SendMessage("Activate");
		Dial(plus, minus, x, y, z, angle);
		Use(tm);
		EngineHost.Run(2.1f);
		bool refused = Menus.Holder[0] && Menus.Holder[0].guiText.text == TextList.GetText(78);
		bool trip = Near(player.transform.position, tm.targetBlackHole.transform.position);
		EngineHost.Run(1);
		string result = refused ? "refused" : trip ? "trip" : EngineHost.LevelsAsked.Contains("Mall") ? "Mall" : "nothing";
		Assert.Equal(outcome, result);
	}

	// ---- J42 ----

	[Fact]
	public void PrisonLeverOnlyDipsUnpoweredAndPoweredOpensTheGatesAndFreesTheKnifeGuy ()
	{
		Map();
		PrisonGatesLever lever = Host.Add<PrisonGatesLever>("Lever", typeof(AudioSource));
		lever.gates1 = Host.Object("Gates1", Vector3.zero, typeof(AudioSource));
		lever.gates2 = new GameObject("Gates2");
		GameObject hinge = new GameObject("CellHinge");
		lever.knifeGuy = Child(hinge, "KnifeGuyCellDoor", typeof(Collider), typeof(AudioSource), typeof(Door));
		lever.knifeGuy.GetComponent<Door>().customSounds = new AudioClip[0];
		EngineHost.Step();

		Use(lever);
		EngineHost.Run(1);
		Assert.Equal(TextList.GetText(175), Said());
		Assert.Equal(0f, lever.transform.localPosition.y, 3);
		Assert.Equal(0, GlobalVariables.freedKnifeGuy);

		lever.SendMessage("Wake");
		Use(lever);
		EngineHost.Run(2.2f);
		Assert.Equal(-0.28f, lever.transform.localPosition.y, 3);
		// Powered, gates1 turns to 89, gates2 to 271 and the cell door hinge to 270, and
		// freedKnifeGuy becomes 1.
		Assert.Equal(new[] { 89f, 271f, 270f }, new[] { Y(lever.gates1.transform), Y(lever.gates2.transform), Y(hinge.transform) });
		Assert.Equal(1, GlobalVariables.freedKnifeGuy);
	}

	// ---- J43 ----

	[Fact]
	public void HangarLeverSlidesTheBigDoorsAndTheButtonOpensTheSmallGatesOnce ()
	{
		Map();
		HangarBigDoors doors = Host.Add<HangarBigDoors>("HangarLever", typeof(AudioSource));
		doors.door1Ref = Host.Object("Door1", Vector3.zero, typeof(AudioSource));
		doors.door2Ref = new GameObject("Door2");
		doors.invisiwallRef1 = Host.Object("Wall1", Vector3.zero, typeof(Collider));
		doors.invisiwallRef2 = Host.Object("Wall2", Vector3.zero, typeof(Collider));
		// Both invisible walls start disabled, and opening the big doors must enable them.
		doors.invisiwallRef1.collider.enabled = doors.invisiwallRef2.collider.enabled = false;
		HangarSmallGAtes gates = Host.Add<HangarSmallGAtes>("GatesButton", typeof(AudioSource));
		gates.rightGate = Host.Object("RightGate", Vector3.zero, typeof(AudioSource));
		gates.leftGate = Host.Object("LeftGate", Vector3.zero, typeof(AudioSource));
		EngineHost.Step();

		Use(doors);
		Use(gates);
		EngineHost.Run(4.5f);
		Use(doors);
		Use(gates);
		Assert.Equal(TextList.GetText(183), Said());
		// z positions are rounded to three decimals before comparing, to absorb float drift.
		Assert.Equal(new[] { 5f, -5f, -1.5f, -1.5f }, new[] { doors.door1Ref, doors.door2Ref, gates.rightGate, gates.leftGate }.Select(g => (float)Math.Round(g.transform.position.z, 3)));
		Assert.True(doors.invisiwallRef1.collider.enabled && doors.invisiwallRef2.collider.enabled);
		Assert.Equal(1, GlobalVariables.isOnLight);
		// Opening the doors also sets isOnLight to 1 and switches the map music to the M-wind
		// clip.
		Assert.Equal("sounds/M-wind", MapMusic.musicObj.audio.clip.name);
	}

	// ---- J44 ----

	[Fact]
	public void PlanksBreakSubDoorsSlideTurbinesStopRotatorsStart ()
	{
		Map();
		Planks planks = Host.Add<Planks>("Planks", typeof(Collider), typeof(AudioSource));
		GameObject door = Host.Object("SubDoor", Vector3.zero, typeof(SubDoors));
		GameObject padlock = Host.Object("Padlock", Vector3.zero, typeof(SubDoors));
		// The padlock uses the same SubDoors script with objeto set to Candado, and Activate
		// destroys it instead of sliding it.
		padlock.GetComponent<SubDoors>().objeto = tipo.Candado;
		StopTurbine stopper = Host.Add<StopTurbine>("TurbineSwitch");
		stopper.turbineObj = Host.Object("Turbine", Vector3.zero, typeof(Turbinas), typeof(AudioSource));
		RotateLocal fan = Host.Add<RotateLocal>("Fan");
		fan.speed = 2; fan.Roty = true;
		EngineHost.Step();

		// Two uses leave the planks' collider in place. The third removes it within half a second
		// and tips the planks to 270.9 on x.
		Use(planks, 0, 2);
		EngineHost.Step();
		Assert.NotNull(planks.GetComponent<Collider>());
		Use(planks);
		door.SendMessage("Activate");       // as a PickItem trigger or masiveActivate sends it
		padlock.SendMessage("Activate");
		fan.SendMessage("Wake");
		EngineHost.Run(0.5f);
		Assert.Null(planks.GetComponent<Collider>());
		Assert.Equal(270.9f, Deg(planks.transform.localEulerAngles.x));
		Assert.Equal(0.8f, door.transform.localPosition.x, 3);
		Assert.True(padlock == null);
		Assert.True(Y(fan) > 0);
		fan.SendMessage("Wake");            // off: it stands still
		float fanY = Y(fan);
		EngineHost.Run(0.2f);
		Assert.Equal(fanY, Y(fan));

		// A second Activate slides the door back to 0. The stopper freezes the turbine's angle and
		// drops its volume to 0.05 or below.
		door.SendMessage("Activate");
		stopper.SendMessage("Activate");
		fan.SendMessage("Wake");            // on again, past its ramp within 2 s
		EngineHost.Run(2);
		float turbineY = Y(stopper.turbineObj.transform);
		fanY = Y(fan);
		EngineHost.Run(0.5f);
		Assert.Equal(0f, door.transform.localPosition.x, 3);
		Assert.Equal(turbineY, Y(stopper.turbineObj.transform));
		Assert.Equal(Deg(fanY + 25 * fan.speed), Y(fan));   // 25 fixed steps at its own speed
		Assert.True(stopper.turbineObj.audio.volume <= 0.05f);
	}

	// ---- J49 ----

	[Theory]
	[InlineData(0, "GoodEnding")]
	[InlineData(1, "ToNGP")]
	public void HangingEndsTheGameOrGoesOnToNGPByTheKnifeGuy (int freed, string level)
	{
		GameObject player = Map();
		EngineHost.Prefab("CameraDead").AddComponent(typeof(Camera));
		HangAnim hang = Host.Add<HangAnim>("Rope", typeof(MeshRenderer));
		hang.pics = Enumerable.Range(0, 7).Select(i => new Texture2D()).ToArray();
		// freedKnifeGuy decides the branch. With 0, the ending is GoodEnding, the player dies and
		// the notes pref is empty. With 1, the game goes on to ToNGP with the notes pref "07".
		GlobalVariables.freedKnifeGuy = freed;
		Menus.AddNote(7);
		EngineHost.Step();

		// Item 26 is used on the rope, and the player object is expected to be gone seven seconds
		// later.
		Use(hang, 26);
		EngineHost.Run(7);
		Assert.True(player == null);
		Assert.Equal(new[] { level }, EngineHost.LevelsAsked);
		Assert.Equal(freed == 0, GlobalVariables.isPlayerDead);
		Assert.Equal(freed == 0 ? "" : "07", PlayerPrefs.GetString("Notes", ""));
	}

	// ---- J50 ----

	[Theory]
	[InlineData("extraEndAnim", 1, 0, "TortureChambers")]
	[InlineData("aq", 0, 1, "TortureChambers")]
	[InlineData("StartMap", 0, 1, "Mall")]
	public void RedPlaneScenesSetTheCheckpointAndLoadTheirLevel (string script, int before, int after, string level)
	{
		// Each row adds the intro script by its type name. extraEndAnim moves the checkpoint from
		// 1 to 0 and clears inventory slot 0. The other two move it from 0 to 1 and keep item 5.
		GameObject player = Map();
		Camera.main.gameObject.AddComponent(typeof(SetUpTint));
		EngineHost.Prefab("COLOR-TINT").AddComponent(typeof(MeshRenderer));
		((Animation)EngineHost.Prefab("Objects/MallVideoCam").AddComponent(typeof(Animation))).AddClip("MallVideo", 10);
		EngineHost.Prefab("Objects/VideoGates");
		PlayerPrefs.SetInt("CheckpointNumber", before);
		Menus.AddItem(5);
		GameObject gates = new GameObject("MallGates");
		GameObject scene = Host.Object(script, Vector3.zero, typeof(GUITexture), typeof(AudioSource));
		MonoBehaviour intro = (MonoBehaviour)scene.AddComponent(script);
		// Only StartMap is given the normal gates object.
		if (intro is StartMap) ((StartMap)intro).normalGatesRef = gates;

		EngineHost.Run(16);
		Assert.Equal(after, PlayerPrefs.GetInt("CheckpointNumber"));
		Assert.Equal(new[] { level }, EngineHost.LevelsAsked);
		Assert.Equal(script == "extraEndAnim" ? 0 : 5, Menus.Inventory[0]);
		Assert.True(NoErrors());
	}

	// ---- J51 ----

	[Fact]
	public void TerrariumTalksWithoutItemAndTheIncarnationDeviceAsksForTheIguanaEnding ()
	{
		Map();
		// The ring prefab is registered before the Terrarium is added.
		RegisterRing();
		Terrarium terrarium = Host.Add<Terrarium>("Terrarium");
		EngineHost.Step();

		Use(terrarium);
		Assert.Equal(TextList.GetText(198), Said());
		Menus.AddItem(26);
		Use(terrarium, 26);
		Assert.Equal(TextList.GetText(199), Said());
		EngineHost.Run(6);
		Assert.Equal(new[] { "IguanaEnding" }, EngineHost.LevelsAsked);
		Assert.True(NoErrors());
	}
}
