/*
 * Stores the tint name from color2save under the "CurrentTint" preference at Start. Its static
 * helpers save and read that name, which SetUpTint uses.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class SaveTintPref : MonoBehaviour
{
	public string color2save;

	public SaveTintPref()
	{
	}

	public virtual void Start()
	{
		TintSave(color2save);
	}

	public static void TintSave(string value)
	{
		PlayerPrefs.SetString("CurrentTint", value);
		// The name is written out at once rather than waiting for the application to quit.
		PlayerPrefs.Save();
	}

	public static string TintLoad()
	{
		// Returns "none" if no tint has been saved yet.
		return PlayerPrefs.GetString("CurrentTint", "none");
	}

	public virtual void Main()
	{
	}
}
