/*
 * A scripted scene change lasting about 9 seconds. It shows text 41, plays five footsteps, shows
 * text 42 and plays a door opening and closing. It then resets the checkpoint, saves inventory and
 * notes, and loads the "School" scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class c : MonoBehaviour
{
	public GameObject stepSource;

	public c()
	{
	}

	public virtual void Start()
	{
		base.StartCoroutine_Auto(Sec());
	}

	public virtual IEnumerator Sec()
	{
		yield return new WaitForSeconds(1f);
		Menus.Say(new string[]
		{
			TextList.GetText(41)
		});
		int x = 0;
		while (x < 5)
		{
			// Each footstep gets a pitch between 0.5 and 0.9.
			stepSource.audio.pitch = UnityEngine.Random.value * 0.4f + 0.5f;
			stepSource.audio.PlayOneShot((AudioClip)Resources.Load("sounds/Foot-Concrete"));
			yield return new WaitForSeconds(0.4f);
			x++;
		}
		yield return new WaitForSeconds(1f);
		Menus.Say(new string[]
		{
			TextList.GetText(42)
		});
		yield return new WaitForSeconds(3f);
		// The pitch goes back to normal so the door sounds aren't played at the last footstep's
		// pitch.
		stepSource.audio.pitch = 1f;
		stepSource.audio.PlayOneShot((AudioClip)Resources.Load("sounds/DoorOpen"));
		yield return new WaitForSeconds(1f);
		stepSource.audio.PlayOneShot((AudioClip)Resources.Load("sounds/DoorClose"));
		yield return new WaitForSeconds(1f);
		// A stored 0 is the value for which DoorBeingHitFinalMap.Start skips its scene.
		PlayerPrefs.SetInt("CheckpointNumber", 0);
		// Saving happens before LoadLevel so the state is kept across the scene change.
		Menus.SaveInventory();
		Menus.SaveNotes();
		Application.LoadLevel("School");
	}

	public virtual void Main()
	{
	}
}
