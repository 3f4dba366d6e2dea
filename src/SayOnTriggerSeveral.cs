/*
 * Passes a copy of textID to Menus.SayEthan when the player enters; any entering collider destroys
 * the trigger.
 */
using UnityEngine;

[System.Serializable]

public class SayOnTriggerSeveral : MonoBehaviour 
{
	
	public int[] textID;
	
	
	public void OnTriggerEnter (Collider other) 
	{
		int[] textos = new int[textID.Length];
		for (int z = 0; z < textID.Length; z++)
			textos[z] = textID[z];
		
		if(other.gameObject.tag == "Player")
			Menus.SayEthan(TextList.GetText (textos));
		Destroy (gameObject);
	}
}
