/*
 * Handles items used on an object and examining it, all set from the inspector. Use picks a
 * response from the shared GlobalVariables.eventsDone flags and the item id; item 0 means examine
 * and positive ids are items. Unlock then applies each configured effect. Every message comes from
 * TextList through an index array; the string array beside it only decides, by being non-empty,
 * whether anything is said. Once Unlock marks idToUnlock as done, later Use calls take the after
 * branch.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent (typeof (AudioSource))]
public class Interact : MonoBehaviour 
{

	public int requiredID;
	public string[] descriptionIfLocked;
	public int[] descriptionIndexIfLocked;
	public string[] descriptionOnExamine;
	public int[] descriptionIndexOnExamine;
	public int[] requiredItemstoActivate;
	public bool AllOrSingle;
	public AudioClip requiredIDSound;
	public AudioClip examineSound;
	public AudioClip failedSound;
	public AudioClip succesSound;
	public AudioClip soundAfterUse;
	public string[] descriptionOnUseSucces;
	public int[] descriptionIndexOnUseSucces;
	public string[] descriptionOnUseFailed;
	public int[] descriptionIndexOnUseFailed;
	public string[] descriptionOnUseMissingItem;
	public int[] descriptionIndexOnUseMissingItem;
	public int idToUnlock;
	public GameObject objToWake;
	public int itemToReturn;
	public int[] itemsToRemove;
	public string animationToPlay;
	public bool destroyCollider;
	public bool destroyTrigger;
	public string[] descriptionAfter;
	public int[] descriptionIndexAfter;
	public string[] SpecialEffect = new string[3];
	public bool destroyAfter;
	
	
	private int x;

	public virtual void Start () 
	{
		
	}

	public virtual void Use(int item) 
	{
		Debug.Log("Se uso el item " + item);
		
		
		// With idToUnlock 0, Unlock never sets a flag, so the object keeps taking this branch
		// while eventsDone[0] stays 0.
		if(GlobalVariables.eventsDone[idToUnlock] == 0)
		{
			if(requiredID != 0 && GlobalVariables.eventsDone[requiredID] == 0)
			{
				if(requiredIDSound != null)
					audio.PlayOneShot(requiredIDSound);
				if (descriptionIfLocked.Length > 0)
					Menus.Say (TextList.GetText (descriptionIndexIfLocked));
			}
			else if (item == 0)
			{
				if(examineSound != null)
					audio.PlayOneShot(examineSound);
				if (descriptionOnExamine.Length > 0)
					Menus.Say (TextList.GetText (descriptionIndexOnExamine));
			}
			else if (item > 0)
			{
				// Single mode: the first listed id that equals the item is consumed and unlocks;
				// for example, list {4,9} with item 9 removes item 9 and calls Unlock.
				if(!AllOrSingle)
				{
					for (x = 0; x < requiredItemstoActivate.Length; x++)
					{
						if (item == requiredItemstoActivate[x])
						{
							Menus.RemoveItem (item);
							Unlock ();
							return;
						}
					}
					if(failedSound != null)
						audio.PlayOneShot(failedSound);
					if (descriptionOnUseFailed.Length > 0)
						Menus.Say (TextList.GetText (descriptionIndexOnUseFailed));
				}
				else if(AllOrSingle && Menus.CheckAvailable (requiredItemstoActivate))
				{
					// All mode: CheckAvailable must confirm the whole list, and itemsToRemove[x]
					// == 1 marks which entries are consumed. For example, {3,7} with {1,0} removes
					// 3 and keeps 7, so itemsToRemove needs at least as many entries as
					// requiredItemstoActivate.
					for (x = 0; x < requiredItemstoActivate.Length; x++)
					{
						if (itemsToRemove[x] == 1)
							Menus.RemoveItem (requiredItemstoActivate[x]);
					}
					Unlock ();
				}
				else if (descriptionOnUseMissingItem.Length > 0)
					Menus.Say (TextList.GetText (descriptionIndexOnUseMissingItem));
			}
		}
		else //Ya fue usado lo del idToUnlock
		{
			if(soundAfterUse != null)
				audio.PlayOneShot(soundAfterUse);
			if (descriptionAfter.Length > 0)
				Menus.Say (TextList.GetText (descriptionIndexAfter));
		}
	}

	public virtual void Unlock () 
	{
		if(succesSound != null)
			audio.PlayOneShot(succesSound);
		if (descriptionOnUseSucces.Length > 0)
			Menus.Say (TextList.GetText (descriptionIndexOnUseSucces));
			
		// Marking the event done sends later Use calls, and any other Interact whose requiredID is
		// this id, down their unlocked paths.
		if(idToUnlock != 0)
			GlobalVariables.eventsDone[idToUnlock] = 1;
		if(objToWake)
			objToWake.SendMessage ("Wake");
		if(itemToReturn != 0)
		{
			Menus.AddItem (itemToReturn);
			Camera.main.audio.PlayOneShot((AudioClip)Resources.Load ("sounds/PickUp"));
		}
		if(animationToPlay != null && animationToPlay != string.Empty)
		{
			animation.Play(animationToPlay);
			Debug.Log("Animo");
		}
		if(destroyCollider)
			Destroy (collider);
		// Clears the tag instead of removing a component.
		if(destroyTrigger)
			tag = "Untagged";
		if(destroyAfter)
			Destroy (gameObject);
			
		Debug.Log ("Se unlock");
	}
}
