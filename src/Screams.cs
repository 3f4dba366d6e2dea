/*
 * Plays looping voice clips at random intervals. The pair of flags male and cryOrScream picks one
 * of four loops, and each instance gets a random pitch so many copies don't sound alike.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Screams : MonoBehaviour
{
	public bool male;

	public bool cryOrScream;

	public Screams()
	{
	}

	public virtual void Start()
	{
		// Pitch falls between 0.8 and 1.2.
		audio.pitch = 0.8f + UnityEngine.Random.value * 0.4f;
		if (male)
		{
			if (cryOrScream)
			{
				StartCoroutine_Auto(cryMale());
			}
			else
			{
				StartCoroutine_Auto(screamMale());
			}
		}
		else if (cryOrScream)
		{
			StartCoroutine_Auto(cryFemale());
		}
		else
		{
			StartCoroutine_Auto(screamFemale());
		}
	}

	public virtual IEnumerator cryMale()
	{
		for (;;)
		{
			// Gives an index from 0 to 5: a random value of 0 rounds -0.49 to 0, and 1 gives
			// exactly 5. That index builds a name like "sounds/cry3-Male".
			int sound = Mathf.RoundToInt(-0.49f + UnityEngine.Random.value * 5.49f);
			audio.PlayOneShot((AudioClip)Resources.Load(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sounds/cry", sound), "-Male"), typeof(AudioClip)));
			// Male cries repeat every 3 to 6 seconds.
			yield return new WaitForSeconds(3 + UnityEngine.Random.value * 3);
		}
	}

	public virtual IEnumerator cryFemale()
	{
		for (;;)
		{
			audio.PlayOneShot((AudioClip)Resources.Load("sounds/cry1-Female", typeof(AudioClip)));
			// Only one female cry clip is used, every 15 to 30 seconds.
			yield return new WaitForSeconds(15 + UnityEngine.Random.value * 15);
		}
	}

	public virtual IEnumerator screamMale()
	{
		for (;;)
		{
			// Same scheme with a 3.49 range, so the index runs 0 to 3, repeating every 8 to 14
			// seconds.
			int sound = Mathf.RoundToInt(-0.49f + UnityEngine.Random.value * 3.49f);
			audio.PlayOneShot((AudioClip)Resources.Load(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sounds/scream", sound), "-Male"), typeof(AudioClip)));
			yield return new WaitForSeconds(8 + UnityEngine.Random.value * 6);
		}
	}

	public virtual IEnumerator screamFemale()
	{
		for (;;)
		{
			int sound = Mathf.RoundToInt(-0.49f + UnityEngine.Random.value * 3.49f);
			audio.PlayOneShot((AudioClip)Resources.Load(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sounds/scream", sound), "-Female"), typeof(AudioClip)));
			yield return new WaitForSeconds(8 + UnityEngine.Random.value * 6);
		}
	}

	public virtual void Main()
	{
	}
}
