/*
 * Works once: the required item is removed, each object in objects2Activate gets an Activate
 * message, and lockeado blocks every later Use. Examining or using a wrong item only says text.
 */
using UnityEngine;

[System.Serializable]
public class masiveActivate : MonoBehaviour 
{
	public int requiredItem;
	
	public string descriptionOnExamine;
	public int descriptionIndexOnExamine;
	public string descriptionOnSucces;
	public int descriptionIndexOnSucces;
	public string descriptionOnWrongItem;
	public int descriptionIndexOnWrongItem;

	public GameObject[] objects2Activate;
	public bool destroyCollider;
	public AudioClip soundOnExamine;
	public AudioClip soundOnSuccess;	
	
	private bool lockeado;
	
	public virtual void Use (int item) 
	{
		if (lockeado)
			return;
		// With requiredItem 0 this test fails, so examining (item 0) counts as using the required
		// item and succeeds.
		if(item == 0 && requiredItem != 0)
		{
			Menus.Say (new string[]{TextList.GetText (descriptionIndexOnExamine)});
			if(soundOnExamine)
				audio.PlayOneShot(soundOnExamine);
			return;
		}
		if(item == requiredItem)
		{
			lockeado = true;
			Menus.Say (new string[]{TextList.GetText (descriptionIndexOnSucces)});
			Menus.RemoveItem (requiredItem);
			for (int z = 0; z < objects2Activate.Length; z++)
				objects2Activate[z].SendMessage ("Activate");
			// Disables the collider rather than destroying it.
			if(destroyCollider)
				collider.enabled = false;
			if(soundOnSuccess)
				audio.PlayOneShot(soundOnSuccess);
			return;
		}
		else
		{
			Menus.Say (new string[]{TextList.GetText (descriptionIndexOnWrongItem)});
			return;
		}
		
	}
	
}
