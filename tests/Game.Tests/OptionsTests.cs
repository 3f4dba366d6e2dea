// J10 keys, invert Y and camera speed, J11 screen resolution, J12 quality level (the options overlay).
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Every test class shown here joins the xUnit "Engine" collection, so none of them run in
/// parallel. The engine host, PlayerPrefs, Screen and the GlobalVariables statics are shared by all
/// of them.
/// </summary>
[Collection("Engine")]
public class OptionsTests
{
	/// <summary>The controls overlay: its entries are children, as KeyConfig and QualitySelector broadcast through the parent.</summary>
	static Transform Overlay ()
	{
		MenuTests.Scene();
		return new GameObject("GameControls").transform;
	}

	/// <summary>
	/// Builds one overlay entry as a labelled child of the overlay, with a GUITexture and a
	/// KeyConfig of the given type. Only the entries that the tests rebind by clicking and pressing
	/// a key pass slot true.
	/// </summary>
	static GameObject Control (Transform overlay, keyconf type, bool slot = false)
	{
		GameObject go = MenuTests.Label(type.ToString(), overlay);
		go.AddComponent<GUITexture>();
		KeyConfig k = go.AddComponent<KeyConfig>();
		k.inputType = type;
		k.isInputConfig = slot;
		return go;
	}

	/// <summary>
	/// Clicking arms the slot. The key press is only seen after the Step, so every assert about a
	/// binding must come after Bind returns.
	/// </summary>
	static void Bind (GameObject slot, KeyCode key)
	{
		MenuTests.Click(slot);
		EngineHost.Press(key);
		EngineHost.Step();
	}

	[Fact]
	public void RemappedKeysInvertYAndCameraSpeedAreSavedAndLoadedBack ()
	{
		Transform overlay = Overlay();
		GameObject w = Control(overlay, keyconf.W, true), a = Control(overlay, keyconf.A, true);
		GameObject invert = Control(overlay, keyconf.InvertY), slower = Control(overlay, keyconf.CamSpdPrev);
		Control(overlay, keyconf.CamSpdText);
		// One step lets the new entries start before any click reaches them.
		EngineHost.Step();
		Bind(w, KeyCode.UpArrow);
		Assert.Equal("↑", w.guiText.text);
		// S is refused because it is already bound. The slot keeps showing "A", and the test
		// expects it to turn red.
		Bind(a, KeyCode.S);
		Assert.Equal(Color.red, a.guiText.color);
		Assert.Equal("A", a.guiText.text);
		MenuTests.Click(invert);
		MenuTests.Click(slower);
		// Only W's saved binding is read straight from PlayerPrefs. The globals are then
		// overwritten, so the values asserted below can only come from the loader reading the
		// saved prefs back.
		Assert.Equal("UpArrow", PlayerPrefs.GetString("inputW", ""));
		GlobalVariables.inputW = KeyCode.W;
		GlobalVariables.inputInvertY = "false";
		GlobalVariables.cameraSpeed = 1;
		Host.Add<SaveYLoadInput>("Loader");
		EngineHost.Step();
		Assert.Equal(KeyCode.UpArrow, GlobalVariables.inputW);
		Assert.Equal(KeyCode.A, GlobalVariables.inputA);
		Assert.Equal("true", GlobalVariables.inputInvertY);
		// cameraSpeed was reset to 1 just above, so 0.9 must come from the pref saved by the
		// single CamSpdPrev click. It is compared to three decimals.
		Assert.Equal(0.9f, GlobalVariables.cameraSpeed, 3);
	}

	/// <summary>
	/// Only M and RightArrow are accepted for slot E. Function keys, digits, keypad keys, Escape,
	/// Space, Shift and Return are reserved, and D is already bound, so in those cases inputE stays
	/// E.
	/// </summary>
	[Theory]
	[InlineData(KeyCode.M, true)]
	[InlineData(KeyCode.RightArrow, true)]
	[InlineData(KeyCode.F5, false)]
	[InlineData(KeyCode.Alpha1, false)]
	[InlineData(KeyCode.Keypad0, false)]
	[InlineData(KeyCode.Escape, false)]
	[InlineData(KeyCode.Space, false)]
	[InlineData(KeyCode.LeftShift, false)]
	[InlineData(KeyCode.Return, false)]
	[InlineData(KeyCode.D, false)]
	public void KeySlotsRefuseReservedAndBoundKeys (KeyCode key, bool accepted)
	{
		GameObject slot = Control(Overlay(), keyconf.E, true);
		EngineHost.Step();
		Bind(slot, key);
		Assert.Equal(accepted ? key : KeyCode.E, GlobalVariables.inputE);
	}

	/// <summary>
	/// Ladder steps: 0.1 Prev goes to 0.075 and 0.075 Next goes back to 0.1. At 0.025, Prev stays
	/// put because it is the bottom rung. From 0.95, Next reaches 1.
	/// </summary>
	[Theory]
	[InlineData(0.1f, "Prev", 0.075f)]
	[InlineData(0.075f, "Next", 0.1f)]
	[InlineData(0.025f, "Prev", 0.025f)]
	[InlineData(0.95f, "Next", 1f)]
	public void CameraSpeedStepsAlongItsLadder (float from, string step, float to)
	{
		Control(Overlay(), keyconf.CamSpdText);
		EngineHost.Step();
		GlobalVariables.cameraSpeed = from;
		KeyConfig.SetUpCamSpeed(step);
		Assert.Equal(to, GlobalVariables.cameraSpeed, 3);
		// Each step is also written to the CameraSpeed pref, not only to the global.
		Assert.Equal(to, PlayerPrefs.GetFloat("CameraSpeed", 0), 3);
	}

	[Fact]
	public void SteppingTheResolutionAndApplyingSetsTheScreenSavesTheIndexAndReloadsTheMenu ()
	{
		Transform overlay = Overlay();
		// Index 3 is saved before LoadVars runs, so the text starts as 1280x720. Next then moves
		// to index 4, 1280x768, which Apply sets on the screen and saves.
		PlayerPrefs.SetInt("ResolutionIndex", 3);
		Host.Add<LoadVars>("Vars");
		Host.Add<ResolutionSelector>("ResolutionButton", typeof(GUITexture));
		GameObject text = Control(overlay, keyconf.ResText), next = Control(overlay, keyconf.ResNext);
		GameObject apply = MenuTests.Label("Apply", overlay);
		apply.active = false;               // hidden until a resolution is stepped; its script wakes then
		apply.AddComponent<NGPsubMenuButtons>().opcion = menuButtons.ApplyResol;
		next.AddComponent<ApplyResTeextFix>().textReference = apply;
		EngineHost.Step();
		Assert.Equal("1280x720", text.guiText.text);
		MenuTests.Click(next);
		Assert.Equal("1280x768", text.guiText.text);
		Assert.True(apply.active);
		EngineHost.Step();
		// After one more step, the woken Apply label is expected at alpha 0.6.
		Assert.Equal(0.6f, apply.guiText.color.a, 3);
		MenuTests.Click(apply);
		Assert.Equal(1280, Screen.width);
		Assert.Equal(768, Screen.height);
		Assert.Equal(4, PlayerPrefs.GetInt("ResolutionIndex"));
		// Applying asks for the Menu level exactly once, which is how the menu reloads.
		Assert.Equal(new[] { "Menu" }, EngineHost.LevelsAsked);
	}

	[Fact]
	public void ResolutionListOpensClosesOnTheFrameAndAppliesAnEntry ()
	{
		MenuTests.Scene();
		GameObject list = EngineHost.Prefab("GUI/ResSelectorBase");
		GameObject frame = MenuTests.Label("Frame", list.transform);
		frame.AddComponent<ResolutionSelectorFrame>().isCloseFrame = true;
		ResolutionSelector entry = MenuTests.Label("1440x900", list.transform).AddComponent<ResolutionSelector>();
		entry.isOption = true;
		entry.width = 1440;
		entry.height = 900;
		GameObject button = Host.Add<ResolutionSelector>("ResolutionButton", typeof(GUITexture)).gameObject;
		EngineHost.Step();
		// A second click while the list is open must not spawn another copy, so exactly one clone
		// is expected after the step.
		MenuTests.Click(button);
		MenuTests.Click(button);
		EngineHost.Step();
		Assert.Single(EngineHost.Find("ResSelectorBase(Clone)"));
		// Mouse-enter on the close frame removes the list; a later click reopens it, and clicking
		// an entry applies 1440 width and reloads Menu.
		EngineHost.Message(EngineHost.Find("Frame").Single(), "OnMouseEnter");
		EngineHost.Step();
		Assert.Empty(EngineHost.Find("ResSelectorBase(Clone)"));
		MenuTests.Click(button);
		EngineHost.Step();
		MenuTests.Click(EngineHost.Find("1440x900").Single());
		Assert.Equal(1440, Screen.width);
		Assert.Equal(new[] { "Menu" }, EngineHost.LevelsAsked);
	}

	/// <summary>
	/// The index wraps at both ends: 11 Next gives 0 (800x600), 0 Prev gives 11 (1920x1080).
	/// Current returns the text without moving the index.
	/// </summary>
	[Theory]
	[InlineData(11, "Next", 0, "800x600")]
	[InlineData(0, "Prev", 11, "1920x1080")]
	[InlineData(5, "Current", 5, "1280x1024")]
	public void ResolutionIndexWrapsWithinTheTwelveEntries (int from, string step, int to, string text)
	{
		Host.Reset();
		ResolutionSelector.LoadResolutions();
		ResolutionSelector.currentResIndex = from;
		Assert.Equal(text, ResolutionSelector.ReturnResolutionText(step));
		Assert.Equal(to, ResolutionSelector.currentResIndex);
	}

	[Fact]
	public void MapsPickTheDesktopResolutionAndLoadTheSavedInventory ()
	{
		Host.Reset();
		// A 1366x768 desktop is expected to select index 7. The inventory is read from the saved
		// string, and its first three slots should be 3, 12 and 0.
		EngineHost.SetDesktop(1366, 768);
		PlayerPrefs.SetString("Inventory", "0312000000000000");
		Host.Add<LoadResolution>("Map");
		EngineHost.Step();
		Assert.Equal(7, ResolutionSelector.currentResIndex);
		Assert.Equal(new[] { 3, 12, 0 }, Menus.Inventory.Take(3));
	}

	[Fact]
	public void AQualityClickSetsTheLevelAndReselectsTheEntries ()
	{
		Transform overlay = Overlay();
		// Starting at level 0 makes the click on entry 2 a real change. Afterwards only the chosen
		// entry is fully opaque, and the others drop to 0.5.
		QualitySettings.SetQualityLevel(0, true);
		QualitySelector[] entries = Enumerable.Range(0, 3).Select(i =>
		{
			QualitySelector q = MenuTests.Label("Quality" + i, overlay).AddComponent<QualitySelector>();
			q.qualityIndex = i;
			return q;
		}).ToArray();
		EngineHost.Step();
		MenuTests.Click(entries[2].gameObject);
		Assert.Equal(2, QualitySettings.GetQualityLevel());
		Assert.Equal(new[] { 0.5f, 0.5f, 1f }, entries.Select(e => e.guiText.color.a));
	}
}
