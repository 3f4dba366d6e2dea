/*
 * Keeps the cursor locked and hidden while Msc.cameraFix is set and cameraFix2 is not, and frees
 * it otherwise; Start sets cameraFix so this applies from the first frame.
 */
using UnityEngine;
using System;

[System.Serializable]
public class LockCursorAlways : MonoBehaviour
{
	public virtual void Start()
	{
		Screen.lockCursor = true;


		Msc.EnableCursorGraph(false);


			Msc.cameraFix = true;

	}
	
	
	public virtual void Update()
	{
		// A click in that state also hides the cursor graphic again.
		if(Input.GetButtonDown("Fire1") || Input.GetButtonDown("Fire2")){
			if(Msc.cameraFix == true && Msc.cameraFix2 == false) Msc.EnableCursorGraph(false);
		}
		if(Application.platform == RuntimePlatform.WindowsPlayer){
			if(Msc.cameraFix == true && Msc.cameraFix2 == false){
				Screen.lockCursor = true;
				Screen.lockCursor = false;
			}
			else Screen.lockCursor = false;
		}
		else{
			if(Msc.cameraFix == true && Msc.cameraFix2 == false){
				Screen.lockCursor = true;
				Screen.showCursor = false;
			}
			else{
				Screen.lockCursor = false;
				Screen.showCursor = true;
			}
		}
	}
}
