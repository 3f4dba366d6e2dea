/*
 * Each frame kills the player when a point 0.4 units below this object comes within 1.1 units of
 * the camera's parent, unless dead or teleporting.
 */
using UnityEngine;
using System;

[System.Serializable]
public class TorturerWeapon : MonoBehaviour
{
	
	public virtual void Update()
	{
		Debug.Log(Vector3.Distance(transform.position+new Vector3(0,-0.4f,0),Camera.main.transform.parent.position));
		if(GlobalVariables.isPlayerDead == false && !GlobalVariables.isTeleporting && Vector3.Distance(transform.position+new Vector3(0,-0.4f,0),Camera.main.transform.parent.position) < 1.1f){
			Msc.KillPlayer();
			GlobalVariables.isPlayerDead = true;
		}
	}
}
