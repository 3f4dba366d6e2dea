// Issue 7: J45-J48 and J53, the enemies and small scares, played through the game's own scripts;
// then the rules they rest on (lost souls kept, a shadow at a closed door, Weaken's hurt and healing, the
// light flag, one death only).
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class EnemyTests
{
	/// <summary>A fresh map: the prefabs the enemies instantiate, the map music and, at `at`, the player
	/// rig (tag Player, CharacterMotor, a collider, KillOnTouch) with the main camera 0.8 above it,
	/// carrying Weaken. Returns the camera.</summary>
	static Camera Map (Vector3 at)
	{
		Host.Reset();
		Host.RegisterVignette();
		// Only the prefabs are built here. The game scripts in each test make the clones, which
		// show up as AGENT(Clone), Capucha(Clone) and so on.
		Prefab("AGENT", typeof(NavMeshAgent), typeof(AudioSource), typeof(Agent));
		Prefab("Objects/AgentParticles", typeof(ParticleEmitter));
		Prefab("GUI/ShockFade", typeof(GUITexture));
		Prefab("GUI/Capucha", typeof(GUITexture), typeof(CapuchaGUI));
		Host.Object("Music", Vector3.zero, typeof(AudioSource), typeof(MapMusic));
		// The collider on the rig is what the tests hand to OnTriggerEnter to play the player
		// touching something.
		GameObject rig = Host.Object("Player", at, typeof(CharacterMotor), typeof(Collider), typeof(KillOnTouch));
		rig.tag = "Player";
		Camera cam = Host.MainCamera();
		cam.transform.parent = rig.transform;
		cam.transform.localPosition = new Vector3(0, 0.8f, 0);
		// Weaken sits on the camera, so Hurt is sent to the camera and Hp reads its field from
		// there.
		cam.gameObject.AddComponent(typeof(Weaken));
		return cam;
	}

	static GameObject Prefab (string path, params Type[] components)
	{
		GameObject p = EngineHost.Prefab(path);
		foreach (Type c in components) p.AddComponent(c);
		return p;
	}

	static GameObject Child (GameObject parent, string name, Vector3 local, params Type[] components)
	{
		GameObject go = Host.Object(name, Vector3.zero, components);
		// Parenting comes before localPosition so the offset is taken from the parent; until then
		// the object stands at the origin.
		go.transform.parent = parent.transform;
		go.transform.localPosition = local;
		return go;
	}

	/// <summary>A vent: a collider on layer 14.</summary>
	static GameObject Vent (float x)
	{
		GameObject v = Host.Object("Vent", new Vector3(x, 0, 0), typeof(Collider));
		// Layer 14 is bit 1 << 14 = 16384 of a layer mask, which is how the stub's OverlapSphere
		// tells vents from other colliders.
		EngineHost.SetLayer(v, 14);
		return v;
	}

	/// <summary>
	/// The cap is set on a fresh AgentCount object, while AgentCount.currentAgentsActive is static
	/// and is read by the light test.
	/// </summary>
	static void AgentLimit (int max) { Host.Add<AgentCount>("AgentCount").maxAgentsOnMap = max; }

	static Collider Tagged (string tag)
	{
		Collider c = Host.Add<Collider>(tag);
		c.tag = tag;
		return c;
	}

	/// <summary>
	/// Reads Weaken's non-public instance field named Hp by reflection and casts it to float.
	/// </summary>
	static float Hp (Camera cam) { return (float)typeof(Weaken).GetField("Hp", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cam.GetComponent<Weaken>()); }

	static int Count (string name) { return EngineHost.Find(name).Count; }

	/// <summary>
	/// Clips match by prefix after "sounds/", so several clips sharing one name start all count;
	/// null clips are skipped.
	/// </summary>
	static bool Played (GameObject go, string clip) { return go.GetComponent<AudioSource>().oneShots.Any(c => c != null && c.name.StartsWith("sounds/" + clip)); }

	[Fact]
	public void J45_AnAgentLeavesItsVentInTheDarkAndDrainsThePlayerToTheBadEnding ()
	{
		Camera cam = Map(Vector3.zero);
		// Checkpoint 1 at LastCity is the one case the drain theory below counts as a death, which
		// is why deathCount is 1 at the end.
		PlayerPrefs.SetInt("CheckpointNumber", 1);
		EngineHost.SetLevel("LastCity");
		AgentLimit(5);
		// The single vent lies 20 units along x from the player at the origin.
		Host.Add<AgentsSpawnMP>("Spawner").vents = new[] { Vent(20) };
		EngineHost.Step(2);
		GameObject agent = EngineHost.Find("AGENT(Clone)").Single();
		EngineHost.Run(4);
		// Four seconds in, the agent has come from x = 20 to between 1 and 15 and has not yet hurt
		// the player.
		Assert.InRange(agent.transform.position.x, 1, 15);
		Assert.Equal(100, Hp(cam));
		EngineHost.Run(2);
		Assert.InRange(Hp(cam), 5, 99);
		Assert.True(cam.fieldOfView < 60);
		EngineHost.Run(5);
		// The player is dead by 11 seconds, yet the ending is asked for only after the 9 further
		// seconds below.
		Assert.True(GlobalVariables.isPlayerDead);
		Assert.Empty(EngineHost.LevelsAsked);
		Transform rig = cam.transform.parent;
		EngineHost.Run(9);
		Assert.Equal(new[] { "BadEndingNGP" }, EngineHost.LevelsAsked);
		Assert.Equal(1, CratesPuzzle.deathCount);
		Assert.Equal(-2, rig.position.y, 3);
	}

	[Fact]
	public void J46_TheGateSiegeStopsTheCountdownsAgentsAndEndsWithElevenAgentsAndTheGateDown ()
	{
		// Standing 3000 along z keeps the player far from the vents at x 0 and 10 and from the
		// spawn points at x 50 and 60.
		Camera cam = Map(new Vector3(0, 0, 3000));
		AgentLimit(10);
		LastMapTime clock = Host.Add<LastMapTime>("Clock");
		clock.clockMinuteHandle = Host.Object("Minutes", Vector3.zero);
		clock.clockHourHandle = Host.Object("Hours", Vector3.zero);
		clock.vents = new[] { Vent(0), Vent(10) };
		DoorBeingHitFinalMap gate = Host.Add<DoorBeingHitFinalMap>("Gate", typeof(AudioSource));
		gate.agentsSpawnPoints = new[] { Host.Object("Spawn A", new Vector3(50, 0, 0)), Host.Object("Spawn B", new Vector3(60, 0, 0)) };
		StartDoorHitting entry = Host.Add<StartDoorHitting>("Gate trigger");
		entry.bigDoorRef = gate.gameObject;
		EngineHost.Run(5);
		// The gate trigger is entered 5 seconds in, through the message a trigger contact would
		// send.
		entry.SendMessage("OnTriggerEnter", cam.transform.parent.collider);
		EngineHost.Run(58);
		Assert.True(LastMapTime.fix);
		Assert.True(Played(gate.gameObject, "GateHit"));
		// Fifty-eight seconds into the siege the countdown is fixed, and no agent has come from
		// the vents yet.
		Assert.Equal(0, Count("AGENT(Clone)"));
		EngineHost.Run(50);
		// Eleven is one more than the cap of 10 given to AgentCount above.
		Assert.Equal(11, Count("AGENT(Clone)"));
		Assert.Equal(90, gate.transform.localEulerAngles.z, 3);
		Assert.Equal(60, clock.clockHourHandle.transform.localEulerAngles.z, 3);
		Assert.Equal(0.12f, RenderSettings.fogDensity, 3);
	}

	[Fact]
	public void J47_TheShadowOpensTheDoorOnItsWayAndItsWeaponKillsOnceAndTheHoodDropsIntoCaged ()
	{
		Camera cam = Map(new Vector3(20, 0, 0));  // the chase runs along x
		GameObject shadow = Prefab("SHADOW", typeof(NavMeshAgent), typeof(ShadOpenDoor), typeof(NavPathInit), typeof(Renderer), typeof(AudioSource), typeof(ShadowMadAnim));
		shadow.GetComponent<ShadowMadAnim>().frames = new[] { new Texture2D(), new Texture2D(), new Texture2D() };
		// The weapon is the shadow's first child, which is how GetChild(0) finds it on the clone
		// later.
		Child(shadow, "Weapon", Vector3.zero, typeof(Collider)).tag = "Weapon";
		GameObject hinge = Host.Object("Hinge", new Vector3(8, 0, 0));
		GameObject door = Child(hinge, "Door", Vector3.zero, typeof(Collider), typeof(Door));
		door.tag = "Door";
		// The door is a thin slab, 0.2 across x and 2 high and deep, hung from the hinge at x = 8
		// on the chase's line.
		door.transform.localScale = new Vector3(0.2f, 2, 2);
		door.GetComponent<Door>().customSounds = new AudioClip[0];
		ShadowHitingPrisionDoor cell = Host.Add<ShadowHitingPrisionDoor>("Cell door", typeof(AudioSource));
		ShadowTrigger trigger = Host.Add<ShadowTrigger>("Shadow trigger");
		trigger.delay = 0.5f;
		GameObject rig = cam.transform.parent.gameObject;
		trigger.SendMessage("OnTriggerEnter", rig.collider);
		EngineHost.Run(1);
		// The spawned shadow is read from the static ShadowTrigger.shadowObj.
		GameObject chaser = ShadowTrigger.shadowObj;
		Assert.NotNull(chaser);
		// Steps at most 600 times, stopping once the shadow is within 1 unit of the rig.
		for (int i = 0; i < 600 && Vector3.Distance(chaser.transform.position, rig.transform.position) > 1; i++) EngineHost.Step();
		// A hinge turned to 270 on y shows that the shadow opened the door on its way.
		Assert.Equal(270, hinge.transform.localEulerAngles.y, 3);
		Assert.Equal("sounds/M-Tension", MapMusic.musicObj.audio.clip.name);
		Assert.True(Played(chaser, "Risa"));
		Collider weapon = chaser.transform.GetChild(0).collider;
		// The weapon touches twice, and Single below expects only one hood.
		rig.SendMessage("OnTriggerEnter", weapon);
		rig.SendMessage("OnTriggerEnter", weapon);
		EngineHost.Step();
		GameObject hood = EngineHost.Find("Capucha(Clone)").Single();
		Assert.True(GlobalVariables.isPlayerDead);
		Assert.True(cell.audio.isPlaying);
		// Activate is sent by hand; within a second the hood falls below 0.5 and the cell-door
		// script removes itself.
		cell.SendMessage("Activate");
		EngineHost.Run(1);
		Assert.True(hood.transform.position.y < 0.5f);
		Assert.Null(cell.GetComponent<ShadowHitingPrisionDoor>());
		Assert.Empty(EngineHost.LevelsAsked);
		// Caged is asked for 3.1 seconds after Activate, and not within the first second checked
		// above.
		EngineHost.Run(2.1f);
		Assert.Equal(new[] { "Caged" }, EngineHost.LevelsAsked);
	}

	[Fact]
	public void J48_AVoiceTakesThePlayerOnceAWatcherShowsFarAndFadesNearAndLostSoulsThinOutAndFade ()
	{
		Camera cam = Map(Vector3.zero);
		Prefab("GUI/MonsterFace", typeof(GUITexture));
		GameObject watcher = Prefab("Watcher");
		GameObject eyes = Child(watcher, "Eyes", Vector3.zero, typeof(Renderer), typeof(MistEyes));
		// The eyes refer to their own object as the quad.
		eyes.GetComponent<MistEyes>().quadRef = eyes;
		GameObject handler = Host.Object("Watchers", Vector3.zero, typeof(WatcherHandler));
		// The spots are at x 10 and 80; with the player at 0, the watcher is expected at the far
		// one.
		Child(handler, "Near spot", new Vector3(10, 0, 0), typeof(WatcherSpawnPoint));
		Child(handler, "Far spot", new Vector3(80, 0, 0), typeof(WatcherSpawnPoint));
		// Each spirit is the child of its own Soul object, and a removed soul is expected to take
		// its parent with it.
		LostSoul[] souls = Enumerable.Range(0, 5).Select(i => Child(Host.Object("Soul " + i, Vector3.zero), "Spirit", Vector3.zero, typeof(Renderer), typeof(Collider), typeof(LostSoul)).GetComponent<LostSoul>()).ToArray();
		foreach (LostSoul s in souls) s.pics = new[] { new Texture2D(), new Texture2D(), new Texture2D() };
		Host.Add<LostSoulPa>("Souls").maxspirits = 2;
		VoiceAproach[] voices = { Host.Add<VoiceAproach>("Voice", typeof(AudioSource)), Host.Add<VoiceAproach>("Voice", typeof(AudioSource)) };
		EngineHost.Run(4.1f);
		Assert.All(voices, v => Assert.True(v.audio.isPlaying));
		LostSoul[] kept = souls.Where(s => s != null).ToArray();
		Assert.Equal(2, kept.Length);
		Assert.All(souls.Where(s => s == null), s => Assert.True(s.transform.parent.gameObject == null));
		GameObject rig = cam.transform.parent.gameObject;
		kept[0].SendMessage("OnTriggerEnter", rig.collider);
		EngineHost.Step();
		// Touching a kept soul removes its collider at once and gives it a SpriteLook; three
		// seconds later the soul is gone.
		Assert.True(kept[0].collider == null);
		Assert.NotNull(kept[0].GetComponent<SpriteLook>());
		EngineHost.Run(3);
		Assert.True(kept[0] == null);
		for (int i = 0; i < 1000 && Count("Watcher(Clone)") == 0; i++) EngineHost.Step();
		GameObject seen = EngineHost.Find("Watcher(Clone)").Single();
		Assert.Equal(80, seen.transform.position.x);
		EngineHost.Run(2);
		Assert.Equal(1, seen.transform.GetChild(0).renderer.material.color.a, 3);
		// Moving to x = 50 puts the player 30 from the watcher at 80, and the watcher is gone
		// within 1.2 seconds.
		rig.transform.position = new Vector3(50, 0, 0);
		EngineHost.Run(1.2f);
		Assert.True(seen == null);
		// Both voices are entered, yet only one monster face and one hood appear.
		voices[0].SendMessage("OnTriggerEnter", rig.collider);
		voices[1].SendMessage("OnTriggerEnter", rig.collider);
		EngineHost.Step();
		Assert.Equal(1, Count("MonsterFace(Clone)"));
		Assert.Equal(1, Count("Capucha(Clone)"));
		Assert.True(Played(cam.gameObject, "PianoHit"));
		EngineHost.Run(3);
		Assert.Equal(new[] { "Caged" }, EngineHost.LevelsAsked);
	}

	[Fact]
	public void J53_TheSetDressingAnimatesAndTheSmallScaresPlayOnce ()
	{
		Camera cam = Map(new Vector3(0, 0, -10));
		Texture2D[] pics = Enumerable.Range(0, 6).Select(i => new Texture2D()).ToArray();
		Flag flag = Host.Add<Flag>("Flag", typeof(Renderer));
		for (int i = 0; i < flag.textures.Length; i++) flag.textures[i] = pics[i];
		GameObject monitor = Host.Object("Monitor", Vector3.zero, typeof(Renderer), typeof(LifeIndicatorDoctor));
		Screams screams = Host.Add<Screams>("Prisoner", typeof(AudioSource));
		screams.male = true;
		SoulEaterFrames eater = Host.Add<SoulEaterFrames>("Soul eater", typeof(Renderer));
		eater.textu = new[] { pics[0], pics[1] };
		GameObject toilet = Host.Object("Toilet", new Vector3(0, 5, 0));
		ToiletFall fall = Host.Add<ToiletFall>("Toilet trigger", typeof(Collider));
		fall.reference = toilet;
		// Ten moves of -0.5 take the toilet from y = 5 to 0, as checked after the trigger.
		fall.amt = -0.5f;
		fall.cuantasVeces = 10;
		SpawnChance never = Host.Add<SpawnChance>("Never"), always = Host.Add<SpawnChance>("Always");
		// With a chance of 0 the script is expected to be destroyed within the first half second,
		// while the default chance keeps the other.
		never.spawnChance = 0;
		// The face stands 10 along z, in front of the player at -10; a forward z of -1 afterwards
		// means it turned back toward the player.
		GameObject face = Host.Object("Face", new Vector3(0, 0.8f, 10), typeof(SpriteFace));
		GameObject hinge = Host.Object("Hinge", Vector3.zero);
		DoorOpenClose door = Child(hinge, "Door", Vector3.zero, typeof(Collider), typeof(DoorOpenClose)).GetComponent<DoorOpenClose>();
		EngineHost.Run(0.5f);
		Assert.Same(pics[2], flag.renderer.material.mainTexture);
		Assert.True(monitor.renderer.material.mainTextureOffset.x > 0);
		Assert.Matches(@"sounds/scream[0-3]-Male", screams.audio.oneShots.Single().name);
		Assert.InRange(screams.audio.pitch, 0.8f, 1.2f);
		Assert.True(never == null);
		Assert.False(always == null);
		Assert.Equal(-1, face.transform.forward.z, 3);
		fall.SendMessage("OnTriggerEnter", cam.transform.parent.collider);
		door.SendMessage("Wake");
		EngineHost.Run(0.7f);
		Assert.Equal(0, toilet.transform.position.y, 3);
		Assert.Same(pics[1], flag.renderer.material.mainTexture);
		Assert.True(fall == null);
		Assert.Equal(90, hinge.transform.localEulerAngles.y, 3);
		Assert.False(door.collider.enabled);
		EngineHost.Run(1.5f);
		Assert.Equal(0, hinge.transform.localEulerAngles.y, 3);
		Assert.True(door.collider.enabled);
		Assert.Contains(eater.renderer.material.mainTexture, eater.textu);
		// The clip name must match exactly here, unlike the prefix match in Played.
		Assert.Equal(2, cam.audio.oneShots.Count(c => c != null && c.name == "sounds/PianoHit"));
	}

	// Rules.

	[Theory]
	[InlineData(1, 1)]
	[InlineData(9, 8)]
	public void LostSoulsKeepAsManyDistinctSpiritsAsAllowed (int spirits, int max)
	{
		// These spirits have no renderer or collider, and only the number kept is checked: 1 of 1,
		// and 8 of 9.
		Map(Vector3.zero);
		LostSoul[] souls = Enumerable.Range(0, spirits).Select(i => Child(Host.Object("Soul " + i, Vector3.zero), "Spirit", Vector3.zero, typeof(LostSoul)).GetComponent<LostSoul>()).ToArray();
		Host.Add<LostSoulPa>("Souls").maxspirits = max;
		EngineHost.Step();
		Assert.Equal(max, souls.Count(s => s != null));
	}

	[Theory]
	[InlineData(5)]
	[InlineData(-2)]
	public void AShadowAtAClosedDoorLeavesTheLockedReplyToThePlayer (int requiredItem)
	{
		Map(new Vector3(0, 0, -10));
		GlobalVariables.lang = "en";
		TextList.SetText();
		EngineHost.Prefab("GUI/PlayerDialog").AddComponent(typeof(GUIText)).gameObject.AddComponent(typeof(Dialog));
		AudioClip locked = EngineHost.Clip("sounds/doorTry", 1);
		Door door = Child(Host.Object("Hinge", new Vector3(0, 0, 1)), "Door", Vector3.zero, typeof(Collider), typeof(AudioSource), typeof(Door)).GetComponent<Door>();
		door.tag = "Door";
		door.requiredItem = requiredItem;
		door.customSounds = new AudioClip[0];
		GameObject shadow = Host.Object("Shadow", Vector3.zero, typeof(ShadOpenDoor));
		// Both required-item values, 5 and -2, are expected to give the same result: silence while
		// the shadow is there, and the locked clip once it is gone.
		EngineHost.Step();
		Assert.Empty(door.audio.oneShots);
		UnityEngine.Object.Destroy(shadow);
		EngineHost.Step();
		// Use is sent with 0 after the shadow is gone, and the reply is expected in
		// Menus.Holder[0].
		door.SendMessage("Use", 0);
		Assert.Equal(new[] { locked }, door.audio.oneShots);
		Assert.NotNull(Menus.Holder[0]);
	}

	[Theory]
	[InlineData(10, 0, 90)]
	[InlineData(10, 40, 100)]
	[InlineData(96, 40, 4)]
	public void WeakenLosesOneHpAHitHealsHalfAStepUpTo100AndStopsHealingOnceDead (int hits, int steps, float hp)
	{
		Camera cam = Map(Vector3.zero);
		EngineHost.Step();
		// Each Hurt takes one from the field: 10 hits leave 90, and 96 hits leave 4, the point at
		// which isPlayerDead is expected.
		for (int i = 0; i < hits; i++) cam.SendMessage("Hurt");
		Assert.Equal(hits >= 96, GlobalVariables.isPlayerDead);
		Assert.Equal(100 - hits, Hp(cam));
		// Healing adds half a point a step: 90 plus 40 × 0.5 would be 110, so it is capped at 100.
		// At 4 the player is dead, and 40 steps add nothing.
		EngineHost.Step(steps);
		Assert.Equal(hp, Hp(cam));
	}

	[Theory]
	[InlineData(1, "LastCity", 1)]
	[InlineData(0, "LastCity", 0)]
	[InlineData(1, "City", 0)]
	public void ADrainFlashesOnceAtATimeAndDeathLoadsTheEndingOnceCountedOnlyAtLastCityCheckpoint1 (int checkpoint, string level, int deaths)
	{
		Camera cam = Map(Vector3.zero);
		PlayerPrefs.SetInt("CheckpointNumber", checkpoint);
		EngineHost.SetLevel(level);
		EngineHost.Step();
		// Two Hurts in one frame start one drain and one ShockFade, and both are gone after a
		// second.
		cam.SendMessage("Hurt");
		cam.SendMessage("Hurt");
		Assert.True(DrainLife.isDraining);
		EngineHost.Step();
		Assert.Equal(1, Count("ShockFade(Clone)"));
		EngineHost.Run(1);
		Assert.False(DrainLife.isDraining);
		Assert.Equal(0, Count("ShockFade(Clone)"));
		// Two hundred hits go well past the 100 the field starts at, and 8.5 seconds are then
		// allowed for BadEndingNGP to be asked for just once.
		for (int i = 0; i < 200; i++) cam.SendMessage("Hurt");
		EngineHost.Run(8.5f);
		Assert.Equal(new[] { "BadEndingNGP" }, EngineHost.LevelsAsked);
		Assert.Equal(deaths, CratesPuzzle.deathCount);
	}

	[Fact]
	public void TheLightCollidersSetTheFlagAndALitAgentRetreatsToTheNearestVentAndIsCountedOut ()
	{
		Camera cam = Map(Vector3.zero);
		GameObject rig = cam.transform.parent.gameObject;
		AgentLimit(5);
		VentAgentsTrigger trigger = Host.Add<VentAgentsTrigger>("Vent trigger");
		trigger.vents = new[] { Vent(30) };
		// With a cooldown of 10 seconds, the second entry right after the first is expected to
		// spawn no further agent.
		trigger.coolDownTime = 10;
		Vent(-20);
		EngineHost.Step();
		trigger.SendMessage("OnTriggerEnter", rig.collider);
		trigger.SendMessage("OnTriggerEnter", rig.collider);
		GameObject agent = EngineHost.Find("AGENT(Clone)").Single();
		Assert.Equal(1, AgentCount.currentAgentsActive);
		EngineHost.Run(5);
		Assert.InRange(agent.transform.position.x, 1, 25);
		rig.SendMessage("OnTriggerEnter", Tagged("LightColliderInternal"));
		Assert.Equal(1, GlobalVariables.isOnLight);
		float x = 0;
		// The step is in the loop's increment, so x holds the agent's position from before the
		// step in which it was removed.
		for (int i = 0; i < 1000 && agent != null; i++, EngineHost.Step()) x = agent.transform.position.x;
		Assert.True(agent == null);
		// The agent ends at the vent at -20, the one not in the trigger's list, to one decimal
		// place.
		Assert.Equal(-20, x, 1);
		Assert.Equal(0, AgentCount.currentAgentsActive);
		rig.SendMessage("OnTriggerEnter", Tagged("LightColliderExternal"));
		Assert.Equal(0, GlobalVariables.isOnLight);
	}

	[Theory]
	[InlineData(0, 4)]
	[InlineData(1, 0)]
	public void TheCountdownSendsTwoAgentsAVentOnlyIntoTheDark (int light, int agents)
	{
		Map(new Vector3(0, 0, 3000));
		AgentLimit(10);
		LastMapTime clock = Host.Add<LastMapTime>("Clock");
		clock.clockMinuteHandle = Host.Object("Minutes", Vector3.zero);
		clock.clockHourHandle = Host.Object("Hours", Vector3.zero);
		clock.vents = new[] { Vent(0), Vent(10) };
		GlobalVariables.isOnLight = light;
		// Nothing comes in the first 100 seconds. By 113 seconds two agents per vent, four in all,
		// are expected, and only when isOnLight is 0.
		EngineHost.Run(100);
		Assert.Equal(0, Count("AGENT(Clone)"));
		EngineHost.Run(13);
		Assert.Equal(agents, Count("AGENT(Clone)"));
		Assert.Equal(agents > 0, MapMusic.musicObj.audio.pitch == 1.3f);
	}

	[Fact]
	public void TheTorturersWeaponKillsOnceThoughItStaysAtThePlayer ()
	{
		Camera cam = Map(new Vector3(0, 0, 10));
		GameObject torturer = Host.Object("Torturer", Vector3.zero, typeof(NavMeshAgent), typeof(NavPathInitAgent));
		// The weapon sits 0.4 above the torturer's origin, while the player stands 10 along z.
		Child(torturer, "Weapon", new Vector3(0, 0.4f, 0), typeof(TorturerWeapon));
		EngineHost.Run(4);
		Assert.True(GlobalVariables.isPlayerDead);
		Assert.Equal(1, Count("Capucha(Clone)"));
	}
}
