/*
 * On Awake, sends the saved camera speed and Y-invert sign to the main camera by message.
 */
using UnityEngine;
using System;

[System.Serializable]
public class InvertYFix : MonoBehaviour
{
	public virtual void Awake()
	{
		Camera.main.SendMessage("SetCameraSpeed",GlobalVariables.cameraSpeed);
		if(GlobalVariables.inputInvertY == "false"){
			Camera.main.SendMessage("SetInvertY",1);
		}
		else{
			Camera.main.SendMessage("SetInvertY",-1);
		}
	}
}
