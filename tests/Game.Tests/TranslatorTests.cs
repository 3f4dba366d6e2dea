// J2 translator mode: three text files beside the game replace every text table.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class TranslatorTests
{
	[Fact]
	public void TranslatorReadsTheFilesAndReturnStartsTheGameInThem ()
	{
		Host.Reset();
		Host.RegisterVignette();
		Host.MainCamera();
		// The three translator text files are read from this folder beside the test binaries.
		EngineHost.SetDataPath(Path.Combine(AppContext.BaseDirectory, "Data", "translator"));
		GameObject panel = Host.Object("Panel", Vector3.zero, typeof(GUIText));
		GameObject es = Host.Object("es", Vector3.zero), pl = Host.Object("pl", Vector3.zero);
		TRANSLATOR translator = Host.Add<TRANSLATOR>("Translator");
		translator.transform.parent = panel.transform;
		translator.langsRefs = new[] { es, pl };
		// Five steps let the translator read the files; the language choice objects are destroyed
		// during them.
		EngineHost.Step(5);
		Assert.True(es == null && pl == null);
		EngineHost.Press(KeyCode.Return);
		EngineHost.Step();
		// The first Return alone loads nothing; the panel shows its continue prompt after about a
		// second.
		Assert.Empty(EngineHost.LevelsAsked);
		EngineHost.Run(1f);
		Assert.EndsWith("Press Enter to Continue", panel.guiText.text);
		// The second Return turns on translator mode, sets the language to "pl" and asks for the
		// Warning level.
		EngineHost.Press(KeyCode.Return);
		EngineHost.Step();
		Assert.True(TRANSLATOR.translatorMode);
		Assert.Equal("pl", GlobalVariables.lang);
		Assert.Equal(new[] { "Warning" }, EngineHost.LevelsAsked);

		// Warning scene, then the menu's loader, the credits and an ending.
		GUIText warning = Host.Add<ho>("Warning", typeof(GUIText)).guiText;
		Host.Add<LoadLanguage>("Loader");
		GUIText credits = Host.Add<dt>("Credits", typeof(GUIText)).guiText;
		EngineHost.Step();
		// Escaped "\n" sequences in the files become real line breaks.
		Assert.Equal("<i>Uwaga (T)</i>.\n\nLinia jeden\nlinia dwa", warning.text);
		Assert.Equal("Zapisywanie (T)", TextList.GetText(15));
		Assert.Equal("Nowa gra (T)", TextList.GetText(1));
		// A note entry is returned as a title and body pair.
		Assert.Equal(new[] { "Jak grać (T)", "Ruszaj się.$&Patrz." }, TextList.GetNoteInfo(1));
		Assert.Equal("Informacje (T)", TextList.GetExtraInfo(-1, 0));
		Assert.Equal("Akapit trzeci (T)", TextList.GetExtraInfo(1, 2));
		Assert.StartsWith("<size=36>Pomysł (T)</size>", credits.text);
		Assert.Contains("Gra Galnerena (T) | Copyright", credits.text);
		// Ending texts are indexed from 1 up to 96.
		Assert.Equal(new[] { "Pierwszy napis", "Ostatni napis" }, new[] { TRANSLATOR.endingTexts[1], TRANSLATOR.endingTexts[96] });
	}

	[Fact]
	public void TextFileLinesMayEndInCrLfAndIdsItSkipsKeepTheLoadedLanguage ()
	{
		Host.Reset();
		GlobalVariables.lang = "en";
		TextList.SetText();
		string saving = TextList.GetText(15);
		TRANSLATOR.translatorMode = true;
		// Lines are a three-digit id, a space and the text; the CR before each LF is dropped and a
		// literal backslash-n becomes a newline.
		TRANSLATOR.fileText1 = "016 Koniec\r\n002 Dalej\\nteraz\r\n";
		TextList.SetText();
		Assert.Equal("Koniec", TextList.GetText(16));
		Assert.Equal("Dalej\nteraz", TextList.GetText(2));
		// Id 15 is absent from the file, so it keeps the English text loaded before translator
		// mode.
		Assert.Equal(saving, TextList.GetText(15));
	}
}
