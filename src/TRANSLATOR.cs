/*
 * Sets up translator mode. Start reads three text files from the data folder one after another and
 * keeps them in static fields; the second goes to Load_Endings_Text and the third to
 * Load_Credits_Text. It also replaces the language choices with a wait message. One second after
 * the last read, AllowContinue lets Update accept Enter, which sets translatorMode, sets the
 * language to pl and loads the Warning scene.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System.Collections.Generic;

[System.Serializable]
public partial class TRANSLATOR : MonoBehaviour 
{
	
	public static bool translatorMode;
	public GameObject[] langsRefs;
	private bool skipLock;
	public static string[] notesTitle = new string[26];
	public static string[] notesContent = new string[26];
	public static string fileText1;
	public static string fileText2;
	public static string fileText3;
	
	public static string[,] extraInfo = new string[13,4];
	public static string[] endingTexts = new string[100];
	public static string[] creditstexts = new string[26];
	
	
	public virtual IEnumerator Start () 
	{
		string fileLoc = null;
		var dirInfo = new DirectoryInfo(Application.dataPath);
		var fileInfo = dirInfo.GetFiles ("trans_txt.txt");
		// If several files match, the loop keeps the last one's full path.
		foreach (var file in fileInfo)
		{	fileLoc = file.FullName;}
		var www = new WWW("file://" + fileLoc);
		yield return www;
		
		
		
		fileText1 = www.text;
		Debug.Log (fileLoc + ": " + www.text);
		
		
		transform.parent.guiText.text = "TRANSLATOR MODE ACTIVATED. Wait";
		
		// Removes every language entry listed in langsRefs.
		for (var z = 0; z < langsRefs.Length; z++)
		{
			Destroy (langsRefs[z].gameObject);
		}
		
		fileInfo = dirInfo.GetFiles ("trans_end.txt");
		foreach (var file in fileInfo)
		{	fileLoc = file.FullName;}
		www = new WWW("file://" + fileLoc);
		yield return www;
		
		fileText2 = www.text;
		Load_Endings_Text();
		
		fileInfo = dirInfo.GetFiles ("trans_txt2.txt");
		foreach (var file in fileInfo)
		{	fileLoc = file.FullName;}
		www = new WWW("file://" + fileLoc);
		yield return www;

		// The one-second timer starts before the credits text is parsed, so parsing runs before
		// Enter is accepted.
		StartCoroutine(AllowContinue());
		fileText3 = www.text;
		Load_Credits_Text();
		
		yield return null;

	}
	
	public virtual IEnumerator AllowContinue () 
	{
		yield return new WaitForSeconds(1);
		transform.parent.guiText.text = "TRANSLATOR MODE ACTIVATED \n Press Enter to Continue";
		skipLock = true;
	}
	
	public virtual void Update () 
	{
		// skipLock is cleared at once, so further Enter presses before the level changes do
		// nothing.
		if(Input.GetKeyDown (KeyCode.Return) && skipLock)
		{
			translatorMode = true;
			skipLock = false;
			GlobalVariables.lang = "pl";
			Camera.main.audio.Play();
			Application.LoadLevel ("Warning");
		}
		
	}
	
	/// <summary>
	/// Zero-pads to three digits: 7 gives 007, 42 gives 042 and 123 stays 123.
	/// </summary>
	public static string Num2String(int num) 
	{
		if(num >= 10)
		{
			if(num >= 100)
				return string.Empty + num;
			else
				return "0" + num;
		}
		else
		{
			return "00" + num;
		}
	}
	
	/// <summary>
	/// Pads to two digits except for -1: 7 gives 07, 12 stays 12 and -1 stays -1.
	/// </summary>
	public static string Num2StringB(int num) 
	{
		if(num < 10 && num != -1)
		{
			return "0" + num;
		}
		else
		{
			return string.Empty + num;
		}
	}
	
	
}
