/*
 * Unlocks content unlockId when the player enters; any entering collider destroys the trigger.
 */
using UnityEngine;

[System.Serializable]

public class UnlockContentOnTrigger : MonoBehaviour 
{
	
	public int unlockId;
	
	public void OnTriggerEnter (Collider other) 
	{
		if(other.gameObject.tag == "Player")
			Menus.UnlockContent (unlockId, true);
		Destroy (gameObject);
	}
}
