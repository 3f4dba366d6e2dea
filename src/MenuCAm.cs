/*
 * On start, runs the Msc.DesFade(2) coroutine and slows the MainMenuCam animation state to 0.03
 * speed.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MenuCAm : MonoBehaviour{
	public virtual void  Start (){
		StartCoroutine(Msc.DesFade(2));
		animation["MainMenuCam"].speed = 0.03f;
	}
	
	public virtual void  Main (){
	}
}
