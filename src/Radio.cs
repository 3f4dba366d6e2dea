/*
 * A toggle. Use starts a five-note tune by re-pitching one note clip, and Use while the tune is
 * playing stops both the sound and the coroutine. on returns to false when the tune ends or is
 * stopped, so the next Use starts the tune again.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Radio : MonoBehaviour 
{
	private bool on = false;

	public void Use(int item)
	{
		if (on == true)
			TurnOff();
		else
		{
			on = true;
			// StartCoroutine runs PlayTune up to its first yield at once, so pitch is already 1.3
			// when the note below plays together with the first tune note.
			StartCoroutine (PlayTune());
			audio.PlayOneShot((AudioClip)Resources.Load("sounds/MusicBoxNote",typeof(AudioClip)));
		}
	}
	
	void TurnOff()
	{
		// Stop also cuts notes started with PlayOneShot, and the running tune is stopped with it.
		audio.Stop();
		StopAllCoroutines();
		on = false;
	}

	IEnumerator PlayTune()
	{
		audio.pitch=1.3f;
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/MusicBoxNote",typeof(AudioClip)));
		// Gaps between notes are counted in 0.1 s steps (2, 3, 2, 1, 1), and on is checked after
		// each step.
		for (int n = 0; n < 2; n++)
		{
			yield return new WaitForSeconds (0.1f);
			if (on == false) yield break;
		}
		audio.pitch=1.1f;
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/MusicBoxNote",typeof(AudioClip)));
		
		for (int n = 0; n < 3; n++)
		{
			yield return new WaitForSeconds (0.1f);
			if (on == false) yield break;
		}
		audio.pitch=1.2f;
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/MusicBoxNote",typeof(AudioClip)));
		for (int n = 0; n < 2; n++)
		{
			yield return new WaitForSeconds (0.1f);
			if (on == false) yield break;
		}
		audio.pitch=1;
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/MusicBoxNote",typeof(AudioClip)));
		for (int n = 0; n < 1; n++)
		{
			yield return new WaitForSeconds (0.1f);
			if (on == false) yield break;
		}
		audio.pitch=0.9f;
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/MusicBoxNote",typeof(AudioClip)));
		for (int n = 0; n < 1; n++)
		{
			yield return new WaitForSeconds (0.1f);
			if (on == false) yield break;
		}
		on = false;
	}

}
