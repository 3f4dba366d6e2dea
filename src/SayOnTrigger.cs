/*
 * Says TextList line textID when the player enters; any entering collider destroys the trigger
 * unless dontDestroy is set.
 */
using UnityEngine;

[System.Serializable]

public class SayOnTrigger : MonoBehaviour 
{
	
	public int textID;
	public bool dontDestroy;
	
	public void OnTriggerEnter (Collider other) 
	{
		if(other.gameObject.tag == "Player")
			Menus.Say(TextList.GetText (new int[]{textID}));
		if(!dontDestroy)
			Destroy (gameObject);
	}
}
