/*
 * Using the bag adds note 17, shows text 196 and plays a pickup sound. The object is then lifted
 * 99999999 units up, so it and its playing audio source stay alive.
 */
using UnityEngine;

[System.Serializable]
public class PickAssitantbag : MonoBehaviour 
{
public void Use()
{
	Menus.AddNote(17);
	Menus.Say(new string[]{TextList.GetText(196)});
	audio.PlayOneShot((AudioClip)Resources.Load("sounds/PickUp"));
	
	transform.position = new Vector3 (transform.position.x,transform.position.y + 99999999,transform.position.z);
}
}
