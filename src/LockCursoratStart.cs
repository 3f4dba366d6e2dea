/*
 * Applies the inspector-set lockCursor flag to Screen.lockCursor once, when the object starts.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class LockCursoratStart : MonoBehaviour{
	public bool lockCursor;
	
	public virtual void  Start (){
		Screen.lockCursor = lockCursor;
	}
	
	public virtual void  Main (){
	}
}
