/*
 * On Start, resets state for a new run: flags cleared, 8 empty inventory slots and 99 note slots,
 * unlockables reloaded, EndedGame saved, lowest quality level.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ResetVars : MonoBehaviour
{
	public virtual void Start()
	{
		Application.targetFrameRate = 60;
		Msc.canInteract = true;
		
		PlayerPrefs.SetInt("EndedGame",1);
		PlayerPrefs.Save();
		
		GlobalVariables.isPlayerDead = false;
		GlobalVariables.isTeleporting = false;
		GlobalVariables.isGamePaused = false;
		Menus.Inventory = new int[8];
		Menus.notes = new int[99];
		Menus.currentNoteIndex = 0;
		Menus.lockInv = true;
		Menus.LoadUnlockables();
		
		// FogMode defaults to 1, so volumetric fog is on unless stored otherwise.
		var fogMode = PlayerPrefs.GetInt("FogMode",1);
		
		if(fogMode == 1) VolumetricFog.volumFog = true;
		else VolumetricFog.volumFog = false;
		
		EscapePress.block = false;
		
		QualitySettings.SetQualityLevel(0,true);
	}
	
	public virtual void Update()
	{
		
	}
}
