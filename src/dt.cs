/*
 * Shows the scrolling credits screen. Start fills a 26-entry label table, either from
 * TRANSLATOR.creditstexts or from a built-in set chosen by GlobalVariables.lang. Credits then
 * splices those labels into one rich-text block on the attached GUIText. Scroll raises the text's
 * pixel offset until it passes a fixed height. End, reached from Scroll or from a key press in
 * Update, fades out and loads the Menu scene. The @lock field makes End run its body only once,
 * however many times it is started.
 */
using UnityEngine;
using System;
using System.Collections; 

[System.Serializable]
public class dt : MonoBehaviour
{
	/// <summary>
	/// Set by the first End call, so later End calls from Update or Scroll do nothing; nothing in
	/// this class clears it.
	/// </summary>
	private bool @lock;
	private string[] txt;

	public dt() 
	{
		// Only indices 0 to 25 are ever filled and read. Any slot left unfilled stays null, which
		// C# string concatenation in Credits turns into empty text.
		txt = new string[99];
	}

	public virtual void Start() 
	{
		// Translator mode wins over the language setting. Otherwise only the codes en, tk, es and
		// pl are matched, and any other code leaves every label null. The headings then come out
		// empty, while names and fixed text still appear.
		if(TRANSLATOR.translatorMode)
		{
			SetupTRANS();
		}
		else
		{
			string lang = GlobalVariables.lang;

			if(lang == "en")
			{           
				SetupEnglish();
			}
			else if(lang == "tk")
			{
				SetupTurkish();
			}
			else if(lang == "es")
			{           
				SetupSpanish();
			}
			else if(lang == "pl")
			{
				SetupPolish();
			}
		}

		// Must run after the labels are in place, because Credits reads txt only once to build the
		// whole text.
		this.Credits();
	}
	
	public virtual void SetupTRANS()
	{
		// Copies exactly indices 0 to 25, matching what Credits reads; creditstexts must hold at
		// least 26 items or this throws IndexOutOfRangeException.
		for(int i = 0; i < 26; i++ )
		{
			txt[i] = TRANSLATOR.creditstexts[i];
		}
		
	}

	/// <summary>
	/// The index roles are shared by every Setup method. Indices 0 to 15 name credit sections and
	/// roles, 16 is the rights phrase in the footer, 17 to 20 belong to the audio section, 21 to 24
	/// to the thanks section, and 25 is the byline beside the game title. Every language must keep
	/// these positions, since Credits uses fixed numbers.
	/// </summary>
	public virtual void SetupTurkish() 
	{
		txt[0] = "Orijinal Konsept";
		txt[1] = "Hikaye";
		txt[2] = "Oyun Sonu Yazarı";
		txt[3] = "Oyun Sonu Çevirmeni";
		txt[4] = "Yazı Editörü";
		txt[5] = "Oyun Çevirmeni";
		txt[6] = "Grafikler";
		txt[7] = "Dijital 2D Artist";
		txt[8] = "Oyun Sonu El Çizimleri";
		txt[9] = "3D Modelleme";
		txt[10] = "Yazı Fontu";
		txt[11] = "Programlama";
		txt[12] = "Oyun Motoru";
		txt[13] = "Scriptleme";
		txt[14] = "Klasik Sürüm Beta Testi";
		txt[15] = "Steam Özel Sürüm Testi";
		txt[16] = "Tüm hakları saklıdır";
		txt[17] = "Ses";
		txt[18] = "Seslerin Lisansı:";
		txt[19] = "Diğer sesler:";
		txt[20] = "Ses linkleri:";
		txt[21] = "Özel teşekkür:";
		txt[22] = "Destek ve sabırları için, anne ve babama";
		txt[23] = "Yardımları için, kardeşlerime";
		txt[24] = "SANA! oyunu oynadığın için.";
		txt[25] = "Bir Galneren Alladex Oyunu";
	}
	
	/// <summary>
	/// Fills the same 26 positions as the Turkish set.
	/// </summary>
	public virtual void SetupPolish() 
	{
		txt[0] = "Pomysłodawca";
		txt[1] = "Narracja";
		txt[2] = "Twórca historii zakończeń";
		txt[3] = "Tłumacz zakończeń";
		txt[4] = "Edytor angielskiego tekstu";
		txt[5] = "Tłumacz";
		txt[6] = "Grafika";
		txt[7] = "Artysta 2D";
		txt[8] = "Ręczne rysunki zakończeń";
		txt[9] = "Modeling 3D";
		txt[10] = "Czcionka";
		txt[11] = "Programowanie";
		txt[12] = "Silnik gry";
		txt[13] = "Kodowanie";
		txt[14] = "Testing wersji beta gry";
		txt[15] = "Beta-Testing edycji specjalnej";
		txt[16] = "Wszystkie prawa zastrzeżone";
		txt[17] = "Audio";
		txt[18] = "Dźwięki są zastrzeżone";
		txt[19] = "Inne dźwięki pochodzą z:";
		txt[20] = "Linki audio:";
		txt[21] = "Specjalne podziękowania dla:";
		txt[22] = "Moich rodziców za ich wsparcie i cierpliwość";
		txt[23] = "Moich braci, za współpracę";
		txt[24] = "... i dla Ciebie - za to, że zagrałeś w tę grę.";
		txt[25] = "Galneren Alladex";
	}
	
	/// <summary>
	/// Fills the same 26 positions as the Turkish set.
	/// </summary>
	public virtual void SetupEnglish() 
	{
		txt[0] = "Original Concept";
		txt[1] = "Narrative";
		txt[2] = "Endings Writer";
		txt[3] = "Endings Translator";
		txt[4] = "Text Editor";
		txt[5] = "Game Translator";
		txt[6] = "Graphics";
		txt[7] = "Digital 2D Artist";
		txt[8] = "Endings Hand Drawings";
		txt[9] = "3D Modeling";
		txt[10] = "Text Font";
		txt[11] = "Programming";
		txt[12] = "Game Engine";
		txt[13] = "Scripting";
		txt[14] = "Classic Version Beta Testing";
		txt[15] = "Steam Special Edition Testing";
		txt[16] = "All rights reserved";
		txt[17] = "Audio";
		txt[18] = "Sounds are Licensed under";
		txt[19] = "The other sounds from:";
		txt[20] = "Audio Links in:";
		txt[21] = "Special Thanks Goes To:";
		txt[22] = "My parents for their support and patience";
		txt[23] = "My brothers for their cooperation";
		txt[24] = "YOU! for playing this game.";
		txt[25] = "A game by Galneren Alladex";
	}
	
	/// <summary>
	/// Fills the same 26 positions as the Turkish set.
	/// </summary>
	public virtual void SetupSpanish() 
	{
		txt[0] = "Idea Original";
		txt[1] = "Narrativa";
		txt[2] = "Escritor(Finales)";
		txt[3] = "Traductor(Finales)";
		txt[4] = "Edición de Texto";
		txt[5] = "Traductor";
		txt[6] = "Gráficas";
		txt[7] = "Artista Digital 2D";
		txt[8] = "Dibujos(Finales)";
		txt[9] = "Modelado 3D";
		txt[10] = "Fuente de Texto";
		txt[11] = "Programación";
		txt[12] = "Motor del Juego";
		txt[13] = "Scripting";
		txt[14] = "Testers(Versión Clásica)";
		txt[15] = "Testers(Edición de Steam)";
		txt[16] = "Todos los Derechos Reservados";
		txt[17] = "Audio";
		txt[18] = "Sonidos bajo la licencia";
		txt[19] = "Otros sonidos de:";
		txt[20] = "Links de los archivos:";
		txt[21] = "Agradecimientos Especiales para:";
		txt[22] = "Mis padres, por su apoyo y paciencia";
		txt[23] = "Mis hermanos por su cooperación";
		txt[24] = "Ti! por jugar este juego.";
		txt[25] = "Una obra de Galneren Alladex";
	}

	public virtual void Credits() 
	{  
		// Scroll is started before the text is assigned, but it yields before its first move, so
		// the text is already set when it first shifts.
		StartCoroutine_Auto(Scroll());
		
		Screen.showCursor = false;
		// Builds the whole credits as one string with Unity rich-text size tags: 36 for section
		// headings, 24 for entries, 20 for the thanks list and 18 for the footer. Labels come from
		// txt by fixed index, and some are reused: index 5 for every translator line and 10 for
		// both fonts. Sections are separated by runs of newlines, and entries are indented with
		// leading spaces.
		guiText.text = "<size=36>" + txt[0] + "</size> \n\n     <size=24>Galneren Alladex</size> \n\n\n\n" + 
			"<size=36>" + txt[1] + "</size> \n\n     <size=24>" + txt[2] + " - Hector Vale</size> \n     <size=24>" + txt[3] + "(ENG) - Felix Vale</size> \n     <size=24>" + txt[4] + "(ENG) - Mira Sander</size> \n     <size=24>" + txt[5] + "(JP) - Taro Hoshi (星 太郎)</size> \n     <size=24>" + txt[5] + "(PL) - Piotr Nowacki (Pebble)</size> \n     <size=24>" + txt[5] + "(TK) - Kaan Demiray</size> \n     <size=24>" + txt[5] + "(TK) - Mira Sander</size> \n\n\n\n" + 
			"<size=36>" + txt[6] + "</size> \n\n     <size=24>" + txt[7] + " - Galneren Alladex (GIMP)</size> \n     <size=24>" + txt[8] + " - Oscar Vale</size> \n     <size=24>" + txt[9] + " - Galneren Alladex (Blender)</size>  \n     <size=24>" + txt[10] + "(Munro) - Ned Harlow </size>  \n     <size=24>" + txt[10] + "(Jackey) -  Aoi Hanada</size> \n\n\n\n" + 
			"<size=36>" + txt[11] + "</size> \n\n     <size=24>" + txt[12] + " - Unity 3D</size> \n     <size=24>" + txt[13] + " - Galneren Alladex</size> \n\n\n\n" + 
			"<size=36>" + txt[14] + "</size> \n\n     <size=24>Felix Vale</size> \n     <size=24>Oscar Vale</size> \n     <size=24>Bram Keller (quill K)</size> \n     <size=24>Owen Tarrant (OwenT_2)</size> \n     <size=24>Lars Brandt (lars250)</size> \n     <size=24>Victor Halden (GreyVictor)</size> \n     <size=24>Simon Averly (Averly Design)</size> \n     <size=24>Taro Hoshi (星 太郎)</size> \n     <size=24>Haruki Tanabe (田辺 春樹)</size> \n\n\n\n" + 
			"<size=36>" + txt[15] + "</size> \n\n     <size=24>The Steam community ;)</size>\n     <size=24>Kaan Demiray</size> \n     <size=24>Mira Sander</size> \n     <size=24>Felix and Oscar Vale</size> \n\n\n\n" + 
			"<size=36>" + txt[17] + "</size> \n" +
			"\n     <size=24>" + txt[18] + " C.C By Attribution 3.0</size>" +
			"\n     <size=24>http://creativecommons.org/licenses/by/3.0/</size>" +
			"\n" +
			"\n     <size=24>'Music for Manatees' Kevin MacLeod (incompetech.com)</size>" +
			"\n     <size=24>'Colorless Aura' Kevin MacLeod (incompetech.com)</size>" +
			"\n     <size=24>'Despair and Triumph' Kevin MacLeod (incompetech.com)</size>" +
			"\n     <size=24>'Friday Morning' Kevin MacLeod (incompetech.com)</size>" +
			"\n     <size=24>'Light Thought var 2' Kevin MacLeod (incompetech.com)</size>" +
			"\n     <size=24>'Hush' Kevin MacLeod (incompetech.com)</size>" +
			"\n" +
			"\n     <size=24>" + txt[19] + " freesound.org</size>" +
			"\n" +
			"\n     <size=24>Brennoleaf - [scream-05.mp3] </size>" +
			"\n     <size=24>Quietmarsh - [ticking-clock.wav] </size>" +
			"\n     <size=24>Clank720 - [crumbling-paper.mp3] </size>" +
			"\n     <size=24>Ferrowick - [FMJ2.wav]</size>" +
			"\n     <size=24>Vtsonics - [bathroom-door-opens-closes-locks-reopens-and-closes-again.mp3] </size>" +
			"\n     <size=24>Mallow_T - [bhleesznddlp.wav] </size>" +
			"\n     <size=24>Pim Vasterling - [Dark church bell.wav]</size>" +
			"\n     <size=24>DerFuchs - [Ladder.wav]</size>" +
			"\n     <size=24>R K - [Door-Handle-Open-01.wav]</size>" +
			"\n     <size=24>R K - [Door-Handle-Jiggle-05.wav]</size>" +
			"\n     <size=24>R K - [Door-Lock-Turn-01.wav]</size>" +
			"\n     <size=24>DJ-helix - [energy-weapon-001.wav] </size>" +
			"\n     <size=24>Velmaro - [Wind-Mark] </size>" +
			"\n     <size=24>Tarnwick - [large-cave-acclivity-drip1-mix.wav] </size>" +
			"\n     <size=24>Pellybee - [wind turbine (binaural)]</size>" +
			"\n     <size=24>Fenbrook - [water-running-in-sewer-1-2.aif] </size>" +
			"\n     <size=24>Granitefly - [spark.wav] </size>" +
			"\n     <size=24>Orsinox - [Noise of a fountain lever]</size>" +
			"\n     <size=24>Tova kinetic - [piano_hit.mp3]</size>" +
			"\n     <size=24>Marlo4Good - [tense_shepard_moment_B1.flac]</size>" +
			"\n     <size=24>Brisket9 - [door-opening-and-closing-8.mp3] </size>" +
			"\n     <size=24>PotHammer - [scary_laugh]</size>" +
			"\n     <size=24>Wendelstam - [Dropping stone in well 2]</size>" +
			"\n     <size=24>Wendelstam - [short-scared-scream-2.wav] </size>" +
			"\n     <size=24>Humblecask - [bell6.wav] </size>" +
			"\n     <size=24>Tapsmasher - [microwave-beep.wav] </size>" +
			"\n     <size=24>Toonvlak - [horror ambience 16.wav] </size>" +
			"\n     <size=24>Mireluna - [Locker_open.wav]</size>" +
			"\n     <size=24>QZ - [Door 18.wav]</size>" +
			"\n     <size=24>CrumbHD - [SUV Door Slam(Close).mp3]</size>" +
			"\n     <size=24>Ansel Varga - [Creepy Dungeon Ambience]</size>" +
			"\n     <size=24>Tomas_brell - [Elevator]</size>" +
			"\n     <size=24>IvoRennerXQ - [Door_open_inside03.aiff]</size>" +
			"\n     <size=24>Rick holloway - [Ghostly Pad.wav 53264.wav]</size>" +
			"\n     <size=24>Rick Holloway - [Jab] </size>" +
			"\n     <size=24>Rick Holloway - [Long Suction] </size>" +
			"\n     <size=24>Rick Holloway - [Sad_Male] </size>" +
			"\n     <size=24>Rick Holloway - [Striking Match] </size>" +
			"\n     <size=24>Pvantor - [elevator button press 2.aiff]</size>" +
			"\n     <size=24>OscarHeldmann - [Calm Background Organ]</size>" +
			"\n     <size=24>StaticsVault - [fire_medium_loop.wav]</size>" +
			"\n     <size=24>Kelvuno - [Upright Noodle.wav](This Song)</size>" +
			"\n     <size=24>Zentrobox - [Car Gear Shift/Change/Up/Down Sound]</size>" +
			"\n     <size=24>Zentrobox - [Light Metal Gate Close]</size>" +
			"\n     <size=24>Wilbertsand - [scream5-hissy.aif] </size>" +
			"\n     <size=24>Torvane - [footstep-on-stone.wav] </size>" +
			"\n     <size=24>Brinkhout - [sfx nebelhorn.mp3]</size>" +
			"\n     <size=24>Voltarian - [dischrge.wav] </size>" +
			"\n     <size=24>Copperfaun - [cry.wav] </size>" +
			"\n     <size=24>Audiochisel.example - [water-splash.wav] </size>" +
			"\n     <size=24>Plimvo - [footstep-metall.wav]</size>" +
			"\n     <size=24>Plimvo - [footstep-concrete.wav]</size>" +
			"\n     <size=24>Jbarlow71 - [girl-scream-followingscreams.wav] </size>" +
			"\n     <size=24>A_hustleco - [door close 2.wav]</size>" +
			"\n     <size=24>Reedwaltham - [music-box-note.wav] </size>" +
			"\n     <size=24>Yeml - [ghost_whispering01b-backward.flac]</size>" +
			"\n     <size=24>BentLime - [metalbox.wav]</size>" +
			"\n     <size=24>Korvenlo - [doorcreaking9.wav] </size>" +
			"\n" +
			"\n\n     <size=24>" + txt[20] + " AudioCredits.txt</size>" +
			"\n\n\n\n" +
			"<size=36>" + txt[21] + "</size> \n\n     <size=20>" + txt[22] + "</size> \n     <size=20>" + txt[23] + "</size> \n     <size=20>Boris (Greywolf) Petrenko</size> \n     <size=20>Rafael (NightRider) Moreno</size> \n     <size=20>The Blender Foundation</size> \n     <size=20>The GIMP!</size> \n     <size=20>The Unity 3D community</size> \n     <size=20>The Steam Community!</size> \n     <size=20>Audacity</size> \n     <size=20>Freesound.org</size> \n     <size=20>" + txt[24] + "</size> \n\n\n\n" +  
			"\n\n     <size=18>Into The Gloom | " + txt[25] + " | Copyright © 2015. " + txt[16] + "</size>";
	}

	public virtual IEnumerator Scroll() 
	{
		// Moves the text up 2 pixels every second fixed update until the y offset reaches 3350.
		// From an offset of 0, that is 1675 moves over 3350 fixed updates, about 67 seconds at
		// Unity's default 0.02 s fixed timestep.
		while(guiText.pixelOffset.y < 3350)
		{
			// Two waits per step halve the speed compared with moving on every fixed update.
			yield return new WaitForFixedUpdate();
			yield return new WaitForFixedUpdate();
			// pixelOffset returns a Vector2, which is a struct copy, so it is read, changed and
			// assigned back whole.
			Vector2 offset = guiText.pixelOffset;
			offset.y = guiText.pixelOffset.y + 2;
			guiText.pixelOffset = offset;
		}
		// Holds the last position for 5 seconds before leaving; a key press in Update can end the
		// screen sooner.
		yield return new WaitForSeconds(5);

		StartCoroutine_Auto(End());
	}

	public virtual void Update() 
	{
		// Escape, q, e or Return skip the rest of the credits. GetKeyDown fires only on the frame
		// of the press, and any repeated presses are absorbed by the lock in End.
		if(Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown("q") || Input.GetKeyDown("e") || Input.GetKeyDown(KeyCode.Return))
			StartCoroutine_Auto(End());
	}

	public virtual IEnumerator End()
	{
		// A second End started while the first is still waiting finishes at once without doing
		// anything.
		if(! @lock)
		{
			@lock = true;
			// MapMusic.Atenuar and a 3-second Msc.Fade are started together, and the wait below
			// gives them those 3 seconds before the scene changes.
			MapMusic.Atenuar();
			StartCoroutine_Auto(Msc.Fade(3, false));

			yield return new WaitForSeconds(3);
			// Loads by scene name, so a scene called Menu must be included in the build.
			Application.LoadLevel("Menu");
		}
	}  
}
