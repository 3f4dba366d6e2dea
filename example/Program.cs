// The start: plays the host for the game's first two screens. It builds what the language screen
// holds, clicks the label of the language given on the command line, and when the game asks for
// the warning screen builds that one and steps on until the game asks for the menu.
using System;
using UnityEngine;

public static class Program
{
	static GameObject Label (string name, string language, bool shadow)
	{
		GameObject label = new GameObject(name);
		label.AddComponent(typeof(GUIText));
		label.AddComponent(typeof(Collider));
		LanguageSelector selector = (LanguageSelector)label.AddComponent(typeof(LanguageSelector));
		selector.language = language;
		selector.isShadow = shadow;
		return label;
	}

	static void MainCamera ()
	{
		GameObject cam = new GameObject("Main Camera");
		cam.tag = "MainCamera";
		cam.AddComponent(typeof(Camera));
		cam.AddComponent(typeof(AudioSource)).audio.clip = EngineHost.Clip("sounds/menuSelect", 1);
	}

	public static int Main (string[] args)
	{
		string chosen = args.Length > 0 ? args[0] : "en";
		EngineHost.EchoLog = false;
		GameObject vignette = EngineHost.Prefab("GUI/VignetteBlack");
		vignette.AddComponent(typeof(GUITexture));
		((Animation)vignette.AddComponent(typeof(Animation))).AddClip("Fade2Black", 1);

		// The language screen: one label (and its jittering shadow) per language the text tables know.
		MainCamera();
		GameObject clicked = null;
		foreach (string code in new[] { "en", "tk", "pl", "es", "jp" })
		{
			GameObject label = Label("Language " + code, code, false);
			Label("Shadow " + code, code, true);
			if (code == chosen) clicked = label;
		}
		if (clicked == null)
		{
			Console.WriteLine("No language label for '" + chosen + "'. Codes: en tk pl es jp");
			return 1;
		}
		EngineHost.Step();
		EngineHost.Message(clicked, "OnMouseDown");
		Console.WriteLine("Language: " + GlobalVariables.lang);

		int shown = 0;
		for (int frame = 0; frame < 100000 && !EngineHost.LevelsAsked.Contains("Menu"); frame++)
		{
			EngineHost.Step();
			while (shown < EngineHost.LevelsAsked.Count)
			{
				string level = EngineHost.LevelsAsked[shown++];
				Console.WriteLine("Level asked: " + level);
				if (level == "Warning") WarningScreen();
			}
		}
		return EngineHost.LevelsAsked.Contains("Menu") ? 0 : 1;
	}

	/// <summary>The warning screen: a GUIText with ho and its shadow copy.</summary>
	static void WarningScreen ()
	{
		MainCamera();
		GameObject shadow = new GameObject("Warning shadow");
		shadow.AddComponent(typeof(GUIText));
		((ho)shadow.AddComponent(typeof(ho))).isShadow = true;
		GameObject text = new GameObject("Warning");
		text.AddComponent(typeof(GUIText));
		text.AddComponent(typeof(ho));
		EngineHost.Step();
		Console.WriteLine("Warning shown:");
		Console.WriteLine(text.guiText.text);
	}
}
