// J52 ending sequences and the ending-unlock screen.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class EndingsTests
{
	/// <summary>The engine, the ending prefabs and the text table of a language.</summary>
	static void Setup (string lang)
	{
		Host.Reset();
		Host.RegisterVignette();
		GlobalVariables.lang = lang;
		// The language is set before SetText, and the language theory expects the same sequences
		// to give Turkish or English captions from it.
		TextList.SetText();
		// The ending picture opens on the first scene.
		((GUITexture)EngineHost.Prefab("GUI/FinalScenes").AddComponent(typeof(GUITexture))).texture = (Texture2D)Resources.Load("GUI/Ending/Scene1", typeof(Texture2D));
		// Play tells narration apart from other text by the CreditsDialog component, so the dialog
		// prefab needs it next to its GUIText.
		GameObject dialog = EngineHost.Prefab("GUI/CreditsDialog");
		dialog.AddComponent(typeof(GUIText));
		dialog.AddComponent<CreditsDialog>();
	}

	/// <summary>What every ending scene holds: camera on the player, music, the eye of the HUD.</summary>
	static void Scene ()
	{
		Host.MainCamera().transform.parent = Host.Object("Player", Vector3.zero).transform;
		Host.Add<MapMusic>("Music", typeof(AudioSource));
		Menus.eyeGUI = Host.Object("Eye", Vector3.zero, typeof(GUITexture));
	}

	/// <summary>The ending scene's starter: 0 Caged, 1 GoodEnding, 2-4 the picture carrying Endings and StartEnding.</summary>
	static void Start (int ending)
	{
		Scene();
		if (ending == 0) Host.Add<ToBadEnding>("Caged");
		else if (ending == 1) Host.Add<GoodEnding>("GoodEnding");
		else
		{
			GameObject picture = EngineHost.Prefab("EndingPicture");
			picture.AddComponent(typeof(GUITexture));
			picture.AddComponent<Endings>();
			picture.AddComponent<StartEnding>().endingID = ending;
			// An x and y of 0.5 are the middle of the screen in the viewport units that GUITexture
			// positions use, and z orders it among other GUI elements.
			Object.Instantiate(picture, new Vector3(0.5f, 0.5f, 8), Quaternion.identity);
		}
	}

	/// <summary>
	/// Runs until a level is asked for, noting each caption with the ending's picture beside it
	/// ("caption @ picture"), and every other text and picture shown.
	/// </summary>
	static HashSet<string> Play (int ending)
	{
		Start(ending);
		HashSet<string> seen = new HashSet<string>();
		// Levels asked for are counted from here because the list keeps earlier requests: the
		// second Play in the good-ending test starts with Credits already in it.
		int asked = EngineHost.LevelsAsked.Count;
		// At most 800 half-second runs, that is 400 seconds of game time, if no level is ever
		// asked for.
		for (int i = 0; i < 800 && EngineHost.LevelsAsked.Count == asked; i++)
		{
			EngineHost.Run(0.5f);
			Endings endings = EngineHost.Objects.Select(go => go.GetComponent<Endings>()).FirstOrDefault(e => e != null);
			// This is empty while no Endings object exists or it shows no texture, so captions
			// seen then end in " @ ".
			string picture = endings == null || endings.guiTexture.texture == null ? "" : endings.guiTexture.texture.name;
			foreach (GameObject go in EngineHost.Objects)
			{
				if (go.guiText != null) seen.Add(go.GetComponent<CreditsDialog>() != null ? go.guiText.text + " @ " + picture : go.name + ": " + go.guiText.text);
				if (go.guiTexture != null && go.guiTexture.texture != null) seen.Add(go.guiTexture.texture.name);
			}
		}
		return seen;
	}

	[Fact]
	public void GoodEndingNarratesWithItsPicturesUnlocksItAndAsksForTheCreditsThenTheMenu ()
	{
		Setup("en");
		HashSet<string> seen = Play(1);
		Assert.Equal(1, PlayerPrefs.GetInt("EndedGame"));
		Assert.Contains("...Ethan continued being stuck in his world of darkness,\nsuffering the torment of the parallel life he had, @ GUI/Ending/Scene2", seen);
		Assert.Contains("Thanks for playing! @ GUI/Ending/Scene8", seen);
		Assert.Contains("EndingTitle: AWAKENING", seen);
		Assert.Contains("EndingMessage1: A new ending has been unlocked!", seen);
		Assert.Contains("EndingMessage2: New extra notes has been unlocked!", seen);
		Assert.True(Menus.unlockables[41] && Menus.unlockables[24]);
		Assert.Equal(new[] { "Credits" }, EngineHost.LevelsAsked);

		// There is no Setup in between, so the unlock from the first run stays, and the same
		// ending now goes on to the Menu without its title.
		seen = Play(1);
		Assert.DoesNotContain("EndingTitle: AWAKENING", seen);
		Assert.Equal(new[] { "Credits", "Menu" }, EngineHost.LevelsAsked);
	}

	[Theory]
	[InlineData(0, 44, "THE END @ GUI/Ending/Scene1", "GUI/Ending/Scene1B")]
	[InlineData(2, 43, "GUI/Ending/c2")]
	[InlineData(3, 45, " ...because he is no longer among us... @ GUI/Ending/b2")]
	[InlineData(4, 42, "Ethan awakened...  @ GUI/Ending/NGP6")]
	public void EachEndingSceneRunsItsSequenceAndUnlocksItsFlag (int ending, int flag, params string[] shown)
	{
		Setup("en");
		HashSet<string> seen = Play(ending);
		foreach (string s in shown) Assert.Contains(s, seen);
		Assert.True(Menus.unlockables[flag]);
		Assert.Equal(new[] { "Credits" }, EngineHost.LevelsAsked);
	}

	/// <summary>
	/// The jp row expects the English caption. In translator mode the captions come from
	/// TRANSLATOR.endingTexts: the second caption on Scene2 is entries 8 and 9 joined by a line
	/// break, and the last caption is entry 45.
	/// </summary>
	[Theory]
	[InlineData(1, "tk", false, "Oynadığınız için teşekkürler! @ GUI/Ending/Scene8")]
	[InlineData(3, "tk", false, " ...çünkü o artık aramızda değil... @ GUI/Ending/b2")]
	[InlineData(3, "jp", false, " ...because he is no longer among us... @ GUI/Ending/b2")]
	[InlineData(1, "en", true, "text 8\ntext 9 @ GUI/Ending/Scene2", "text 45 @ GUI/Ending/Scene8")]
	public void EndingsSpeakTheLanguageTurkishThroughItsGeneratorsTranslatorModeItsTexts (int ending, string lang, bool translator, params string[] shown)
	{
		Setup(lang);
		TRANSLATOR.translatorMode = translator;
		// Each entry holds its own index, so a caption shows which entries it was built from.
		for (int i = 0; i < TRANSLATOR.endingTexts.Length; i++) TRANSLATOR.endingTexts[i] = "text " + i;
		HashSet<string> seen = Play(ending);
		foreach (string s in shown) Assert.Contains(s, seen);
		// Setup leaves the list empty and Play stops at the first new request, so exactly one is
		// expected.
		Assert.Single(EngineHost.LevelsAsked);
	}

	/// <summary>Out: the unlock screen the first time (title, flag, notes), Credits; the next time straight to the Menu.</summary>
	[Theory]
	[InlineData(0, "CONDEMNED", 44, 0, 5, 8)]
	[InlineData(1, "AWAKENING", 41, 0, 2, 5, 16, 24)]
	[InlineData(2, "REINCARNATION", 43)]
	[InlineData(3, "VANISHED", 45, 3)]
	[InlineData(4, "REBIRTH", 42, 3, 20, 30)]
	public void FirstOutShowsTheEndingAndUnlocksItsFlagAndNotesTheNextGoesToTheMenu (int ending, string title, int flag, params int[] notes)
	{
		Setup("en");
		// Two passes run on one host: the first finds the flag unset and shows the unlock screen,
		// and the second finds it set.
		for (int pass = 0; pass < 2; pass++)
		{
			Scene();
			Endings endings = Host.Add<Endings>("Picture", typeof(GUITexture));
			endings.endingNumber = ending;
			// Out is started by hand on a bare Endings object, which skips the narrated sequence.
			endings.StartCoroutine(endings.Out());
			EngineHost.Run(5f);
			Assert.Equal(pass == 0 ? title : null, EngineHost.Find("EndingTitle").Select(t => t.guiText.text).FirstOrDefault());
			Assert.Equal(pass == 0 && notes.Length > 0, EngineHost.Find("EndingMessage2").Any());
			// Each pass gets seventeen seconds in all, by which time it is expected to have asked
			// for its level.
			EngineHost.Run(12f);
		}
		// Exactly these indices among 0 to 49 are set after both passes; for ending 1 that is 0,
		// 2, 5, 16, 24 and 41.
		Assert.Equal(new[] { flag }.Concat(notes).OrderBy(n => n), Enumerable.Range(0, 50).Where(n => Menus.unlockables[n]));
		Assert.Equal(new[] { "Credits", "Menu" }, EngineHost.LevelsAsked);
	}
}
