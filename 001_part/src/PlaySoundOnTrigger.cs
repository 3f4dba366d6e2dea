using UnityEngine;

[System.Serializable]

public class PlaySoundOnTrigger : MonoBehaviour 
{
	
	public AudioClip sound;

	public bool destroyAfter;
	private bool lockeado;
	
	/// <summary>
	/// lockeado is set on entry by any collider, whether or not it is the player.
	/// </summary>
	public virtual void OnTriggerEnter (Collider other) 
	{
		if(lockeado) return;
		if(other.tag == "Player")
			audio.PlayOneShot(sound);
		if(destroyAfter)
			lockeado = true;
	}
}
