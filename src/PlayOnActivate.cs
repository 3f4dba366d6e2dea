/*
 * Plays the attached audio source whenever Activate is received.
 */
using UnityEngine;

[System.Serializable]
public class PlayOnActivate : MonoBehaviour 
{
	public void Activate()
	{
	audio.Play();
	}
}
