/*
 * Use adds itemId to the inventory, shows the text at messageIndexOnPick, plays a pickup sound,
 * sends Activate to triggerObj and moves the object far upward instead of destroying it.
 */
using UnityEngine;
using System;

[System.Serializable]
public class PickItem : MonoBehaviour
{
	public virtual void Use()
	{
		Menus.AddItem(itemId);
		Menus.Say(new string[]{TextList.GetText(messageIndexOnPick)});
		if(audio == null) gameObject.AddComponent(typeof(AudioSource));
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/PickUp"));
		if(triggerObj != null) triggerObj.SendMessage("Activate",null);
		transform.position = new Vector3(transform.position.x,transform.position.y+99999999,transform.position.z);
	}
	
	public int itemId;
	public object pickSound;
	public string messageOnPick;
	public int messageIndexOnPick;
	public GameObject triggerObj;
}
