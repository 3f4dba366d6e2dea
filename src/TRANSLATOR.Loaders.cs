using UnityEngine;
using System.Collections.Generic;

public partial class TRANSLATOR : MonoBehaviour 
{
	
	/// <summary>
	/// One text a line: the key, one space, then the text. A written \n in the text is a line
	/// break. Lines without a space, or whose key nothing asks for, are skipped; a repeated key
	/// keeps its last line. A slot whose key has no line keeps what it held.
	/// </summary>
	static Dictionary<string, string> ReadKeys(string fileText) 
	{
		var keys = new Dictionary<string, string>();
		foreach (string line in fileText.Split('\n'))
		{
			string l = line.TrimEnd('\r');
			int sp = l.IndexOf(' ');
			if(sp > 0)
				keys[l.Substring(0, sp)] = l.Substring(sp + 1).Replace("\\n", "\n");
		}
		return keys;
	}
	
	/// <summary>
	/// trans_txt.txt: "007 ..." is TextList.langs[7]; "T01"/"C01" title and content of note 1;
	/// "X0102" extras entry 1 (-1 to 11) paragraph 2.
	/// </summary>
	public static void Load_Normal_Texts() 
	{
		var keys = ReadKeys(fileText1);
		string text;
		for(int i = 0; i < TextList.langs.Length; i++)
		{
			if(keys.TryGetValue(Num2String(i), out text))
				TextList.langs[i] = text;
		}
		for(int i = 0; i < notesTitle.Length; i++)
		{
			if(keys.TryGetValue("T" + Num2StringB(i + 1), out text))
				notesTitle[i] = text;
			if(keys.TryGetValue("C" + Num2StringB(i + 1), out text))
				notesContent[i] = text;
		}
		for(int c = 0; c < extraInfo.GetLength(0); c++)
		{
			for(int p = 0; p < extraInfo.GetLength(1); p++)
			{
				if(keys.TryGetValue("X" + Num2StringB(c - 1) + Num2StringB(p), out text))
					extraInfo[c, p] = text;
			}
		}
	}
	
	/// <summary>
	/// trans_txt.txt: "W00" the warning title, "W01" its description.
	/// </summary>
	public static string[] Load_Warning_Text() 
	{
		var keys = ReadKeys(fileText1);
		string[] ret = new string[2];
		for(int i = 0; i < ret.Length; i++)
			keys.TryGetValue("W" + Num2StringB(i), out ret[i]);
		return ret;
	}
	
	/// <summary>
	/// trans_end.txt: "01 ..." is endingTexts[1], up to "96".
	/// </summary>
	public static void Load_Endings_Text() 
	{
		LoadNumbered(fileText2, endingTexts);
	}
	
	/// <summary>
	/// trans_txt2.txt: "00 ..." is creditstexts[0], up to "25".
	/// </summary>
	public static void Load_Credits_Text() 
	{
		LoadNumbered(fileText3, creditstexts);
	}
	
	static void LoadNumbered(string fileText, string[] texts) 
	{
		var keys = ReadKeys(fileText);
		string text;
		for(int i = 0; i < texts.Length; i++)
		{
			if(keys.TryGetValue(Num2StringB(i), out text))
				texts[i] = text;
		}
	}
	
}
