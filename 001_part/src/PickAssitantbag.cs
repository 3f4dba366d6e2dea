using UnityEngine;

[System.Serializable]
public class PickAssitantbag : MonoBehaviour 
{
public void Use()
{
	Menus.AddNote(17);
	Menus.Say(new string[]{TextList.GetText(196)});
	audio.PlayOneShot((AudioClip)Resources.Load("sounds/PickUp"));
	float tempy;
	
	// Moved out of view, not destroyed, so its pickup sound keeps playing.
	tempy = transform.position.y + 99999999;
	
	transform.position = new Vector3 (transform.position.x,tempy,transform.position.z);
}
}
