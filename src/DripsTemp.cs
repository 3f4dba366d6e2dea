/*
 * Keeps up to 25 drip objects for destruction as one group. The static Kill reaches whichever
 * instance most recently ran Awake, by message.
 */
using System;
using UnityEngine;

[System.Serializable]
public class DripsTemp : MonoBehaviour {

	public GameObject[] drips;
	
	[System.NonSerialized]
	public static GameObject thisObj;
	
	public DripsTemp() {
		drips= new GameObject[25];
	}
	
	public virtual void Awake() {
		thisObj=gameObject;
	}
	
	static public void Kill() {
		thisObj.SendMessage("DestroyDrips");
	}
	
	public virtual void DestroyDrips() {
		for(int i=0;i<25;i++) if(drips[i]!=null) Destroy(drips[i].gameObject);
	}
	
	/// <summary>
	/// Slots 23 and 24 are filled here and by AddGens. Any slot left null is skipped when
	/// destroying.
	/// </summary>
	public virtual void AddWaterChorro(GameObject gam) {
		drips[23]=gam;
	}
	
	public virtual void AddGens(GameObject gam) {
		drips[24]=gam;
	}
}
