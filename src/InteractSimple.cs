/*
 * On Use, says TextList line messageIndex and plays one clip from sound chosen by Msc.MRandom; the
 * item passed in is ignored.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent (typeof (AudioSource))]
public class InteractSimple : MonoBehaviour 
{
	
	public string message;
	public int messageIndex;
	
	public AudioClip[] sound;
	
	public virtual void Use(int item) 
	{
		Menus.Say (new string[]{TextList.GetText(messageIndex)});
		if(sound.Length != 0 && sound != null)
			audio.PlayOneShot(sound[Msc.MRandom(0,sound.Length-1)]);
	}
	

}
