/*
 * Trigger handler: a Weapon tag kills the player only if not already dead, and light collider tags
 * set isOnLight to 1 inside or 0 outside.
 */
using UnityEngine;
using System;

[System.Serializable]
public class KillOnTouch : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider other)
	{
		if(other.tag == "Weapon"){
			if(GlobalVariables.isPlayerDead == false){
				Msc.KillPlayer();
				GlobalVariables.isPlayerDead = true;
			}
		}
		else if(other.tag == "LightColliderInternal"){
			GlobalVariables.isOnLight = 1;
		}
		else if(other.tag == "LightColliderExternal"){
			GlobalVariables.isOnLight = 0;
		}
	}
}
