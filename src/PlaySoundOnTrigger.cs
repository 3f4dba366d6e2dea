using UnityEngine;

[System.Serializable]

public class PlaySoundOnTrigger : MonoBehaviour 
{
	
	public AudioClip sound;

	public bool destroyAfter;
	private bool lockeado;
	
	/// <summary>
	/// lockeado is set once the player has entered, so the sound plays for the player only once.
	/// </summary>
	public virtual void OnTriggerEnter (Collider other) 
	{
		if(lockeado) return;
		if(other.tag == "Player")
			audio.PlayOneShot(sound);
		if(destroyAfter && other.tag == "Player")
			lockeado = true;
	}
}
