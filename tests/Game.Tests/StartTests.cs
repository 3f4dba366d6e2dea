// J1 language screen, J3 warning screen, J4 text tables and the label scripts.
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class StartTests
{
	static GameObject Label (string language, bool shadow = false)
	{
		GameObject label = Host.Object("Label " + language, Vector3.zero, typeof(GUIText), typeof(Collider));
		LanguageSelector s = label.AddComponent<LanguageSelector>();
		s.language = language;
		s.isShadow = shadow;
		return label;
	}

	[Fact]
	public void ClickingALanguageSetsItAndAsksForTheWarningAfterTheFade ()
	{
		Host.Reset();
		Host.RegisterVignette();
		Host.MainCamera();
		GameObject es = Label("es"), pl = Label("pl"), shadow = Label("es", true);
		EngineHost.Step();
		// The second click, on "pl", leaves the language at "es", so only the first click on a
		// label counts.
		EngineHost.Message(es, "OnMouseDown");
		EngineHost.Message(pl, "OnMouseDown");
		Assert.Equal("es", GlobalVariables.lang);
		Assert.True(Camera.main.audio.isPlaying);
		// The Warning level is asked for between 2.9 and 3.1 seconds after the click, so the fade
		// before the scene change lasts about three seconds.
		EngineHost.Run(2.9f);
		Assert.Empty(EngineHost.LevelsAsked);
		EngineHost.Run(0.2f);
		Assert.Equal(new[] { "Warning" }, EngineHost.LevelsAsked);
		// Unity's overloaded equality makes a destroyed object compare equal to null, so this
		// checks that choosing a language removed the shadow label.
		Assert.True(shadow == null);
	}

	/// <summary>
	/// Resets the scene and adds the shadow instance of T before the main one, letting the callback
	/// configure it, then returns the main instance's GUIText for the test to read.
	/// </summary>
	static GUIText WarningScreen<T> (System.Action<T> shadowSetup) where T : MonoBehaviour
	{
		Host.Reset();
		Host.RegisterVignette();
		Host.MainCamera();
		shadowSetup(Host.Add<T>("Shadow", typeof(GUIText)));
		return Host.Add<T>("Warning", typeof(GUIText)).guiText;
	}

	[Fact]
	public void WarningShowsTheChosenLanguageAndLeadsToTheMenu ()
	{
		GUIText text = WarningScreen<ho>(s => s.isShadow = true);
		// The language is set after the objects are added but before the first Step, so the text
		// must be chosen on the first frame rather than when the component is added.
		GlobalVariables.lang = "pl";
		EngineHost.Step();
		Assert.StartsWith("<i>Ostrzeżenie: Straszaki</i>", text.text);
		// The Menu level is asked for between 8.9 and 9.1 seconds, roughly a nine-second screen.
		EngineHost.Run(8.9f);
		Assert.Empty(EngineHost.LevelsAsked);
		EngineHost.Run(0.2f);
		Assert.Equal(new[] { "Menu" }, EngineHost.LevelsAsked);
	}

	[Fact]
	public void EarlyAccessWarningLeadsToTheMenuAfterTwelveSeconds ()
	{
		// No language is set here, yet the text ends in English, so this variant does not depend
		// on GlobalVariables.lang.
		GUIText text = WarningScreen<WarningText>(s => s.isShadow = true);
		EngineHost.Step();
		Assert.EndsWith("Early Access Version.", text.text);
		// This screen waits about twelve seconds before asking for the Menu, three longer than the
		// other variant.
		EngineHost.Run(11.9f);
		Assert.Empty(EngineHost.LevelsAsked);
		EngineHost.Run(0.2f);
		Assert.Equal(new[] { "Menu" }, EngineHost.LevelsAsked);
	}

	[Theory]
	[InlineData("en", "Saving Progress", "HouseSignalsEN")]
	[InlineData("tk", "Oyun Kaydediliyor", "HouseSignalsEN")]
	[InlineData("pl", "Zapis postępu", "HouseSignalsEN")]
	[InlineData("es", "Guardando...", "HouseSignalsEN")]
	[InlineData("jp", "セーブを実行中", "HouseSignalsJP")]
	public void LanguageLoaderFillsTheTableAndLabelsShowIt (string lang, string saving, string sign)
	{
		Host.Reset();
		GlobalVariables.lang = lang;
		Host.Add<LoadLanguage>("Loader");
		MenuStuffLanguage label = Host.Add<MenuStuffLanguage>("Label", typeof(GUIText));
		// Index 15 holds the saving message in every language, as the InlineData rows show.
		label.langIndex = 15;
		CartelBosque cartel = Host.Add<CartelBosque>("Sign", typeof(MeshRenderer));
		EngineHost.Step();
		Assert.Equal(saving, label.guiText.text);
		// Only "jp" gets its own sign texture; the other four languages share the EN one.
		Assert.Same(Resources.Load("Textures/" + sign, typeof(Texture2D)), cartel.renderer.material.mainTexture);
	}

	[Fact]
	public void OtherLoadersAndPicturesFollowTheLanguage ()
	{
		Host.Reset();
		GlobalVariables.lang = "es";
		Host.Add<UnlockLangs>("Unlock");
		EngineHost.Step();
		Assert.Equal("Guardando...", TextList.GetText(15));
		Host.Add<ForceLang>("Force");
		ControlsPic pic = Host.Add<ControlsPic>("Controls", typeof(GUITexture));
		Host.RegisterVignette();
		AboutTheGame about = Host.Add<AboutTheGame>("About", typeof(GUIText));
		// Two steps are needed, presumably so that ForceLang overrides the table loaded earlier.
		EngineHost.Step(2);
		// Even with lang still "es", index 15 now reads in English.
		Assert.Equal("Saving Progress", TextList.GetText(15));
		Assert.Same(Resources.Load("GUI/KeyConfPics/GameControlsEN", typeof(Texture2D)), pic.guiTexture.texture);
		Assert.StartsWith("You are trapped", about.guiText.text);
		// The About text spawns exactly one clone that copies its text in black, acting as its
		// shadow.
		GameObject shadow = Assert.Single(EngineHost.Find("About(Clone)"));
		Assert.Equal(about.guiText.text, shadow.guiText.text);
		Assert.Equal(Color.black, shadow.guiText.color);
	}
}
