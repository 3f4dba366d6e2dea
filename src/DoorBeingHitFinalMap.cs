/*
 * When the stored CheckpointNumber is nonzero, runs a timed scripted scene: the music fades and
 * switches, the door is hit and shaken at random for 55 seconds, then agents spawn and the door
 * swings down. Anims drives the timeline and starts Sounds, SpawnAgents and TakeDoorDown as
 * separate coroutines that run alongside it. PushDoor and TakeDoorDown both move this object's
 * transform, one by position and the other by rotation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class DoorBeingHitFinalMap : MonoBehaviour
{
	public GameObject[] agentsSpawnPoints;

	public DoorBeingHitFinalMap()
	{
	}

	public virtual void Start()
	{
		// A missing key reads as 0, so the scene only plays once a nonzero checkpoint has been
		// saved.
		if (PlayerPrefs.GetInt("CheckpointNumber", 0) == 0)
		{
			return;
		}
		base.StartCoroutine_Auto(Anims());
	}

	public virtual IEnumerator Anims()
	{
		// The flag is reset here and read again at the end, about 61.5 seconds later, so the final
		// music call depends on whether other code set it in between.
		GlobalVariables.isOnLight = 0;
		yield return new WaitForSeconds(2f);
		MapMusic.Atenuar();
		yield return new WaitForSeconds(3f);
		base.StartCoroutine_Auto(MapMusic.SetMusic("chill", 1));
		base.StartCoroutine_Auto(Sounds());
		// This wait matches the length of Sounds (55 rounds of 4 × 0.25 s), so the hits end as the
		// agents arrive.
		yield return new WaitForSeconds(55f);
		base.StartCoroutine_Auto(SpawnAgents());
		MapMusic.Atenuar();
		yield return new WaitForSeconds(1.5f);
		base.StartCoroutine_Auto(TakeDoorDown());
		if (GlobalVariables.isOnLight == 0)
		{
			MapMusic.PersecutionLast();
		}
	}

	public virtual IEnumerator Sounds()
	{
		int x = 0;
		// Each quarter second has a 30% chance of a hit, so an average round of four slots gives
		// about 1.2 hits.
		while (x < 55)
		{
			yield return new WaitForSeconds(0.25f);
			if (UnityEngine.Random.value < 0.3f)
			{
				// The clip path is "sounds/GateHit" followed by the value from Msc.MRandom(1, 3).
				audio.PlayOneShot((AudioClip)Resources.Load(RuntimeServices.op_Addition("sounds/GateHit", Msc.MRandom(1, 3)), typeof(AudioClip)));
				base.StartCoroutine_Auto(PushDoor());
			}
			yield return new WaitForSeconds(0.25f);
			if (UnityEngine.Random.value < 0.3f)
			{
				audio.PlayOneShot((AudioClip)Resources.Load(RuntimeServices.op_Addition("sounds/GateHit", Msc.MRandom(1, 3)), typeof(AudioClip)));
				base.StartCoroutine_Auto(PushDoor());
			}
			yield return new WaitForSeconds(0.25f);
			if (UnityEngine.Random.value < 0.3f)
			{
				audio.PlayOneShot((AudioClip)Resources.Load(RuntimeServices.op_Addition("sounds/GateHit", Msc.MRandom(1, 3)), typeof(AudioClip)));
				base.StartCoroutine_Auto(PushDoor());
			}
			yield return new WaitForSeconds(0.25f);
			if (UnityEngine.Random.value < 0.3f)
			{
				audio.PlayOneShot((AudioClip)Resources.Load(RuntimeServices.op_Addition("sounds/GateHit", Msc.MRandom(1, 3)), typeof(AudioClip)));
				base.StartCoroutine_Auto(PushDoor());
			}
			x++;
		}
	}

	public virtual IEnumerator PushDoor()
	{
		// The shift is relative in both directions, so overlapping pushes each undo their own 0.05
		// and the door ends where it started.
		Vector3 pos = transform.position;
		pos.x = transform.position.x - 0.05f;
		transform.position = pos;
		yield return new WaitForSeconds(0.1f);
		pos = transform.position;
		pos.x = transform.position.x + 0.05f;
		transform.position = pos;
	}

	public virtual IEnumerator SpawnAgents()
	{
		// One agent appears at once at spawn point 0. Ten more follow at point 1, each 1 to 2
		// seconds after the last, so the array needs at least two entries.
		UnityEngine.Object.Instantiate(Resources.Load("AGENT", typeof(GameObject)), agentsSpawnPoints[0].transform.position, Quaternion.identity);
		int x = 0;
		while (x < 10)
		{
			yield return new WaitForSeconds(1 + UnityEngine.Random.value);
			UnityEngine.Object.Instantiate(Resources.Load("AGENT", typeof(GameObject)), agentsSpawnPoints[1].transform.position, Quaternion.identity);
			x++;
		}
	}

	public virtual IEnumerator TakeDoorDown()
	{
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/GateHitOnFall", typeof(AudioClip)));
		// The door is tipped to 15° at once and held for a second before the fall.
		transform.localEulerAngles = new Vector3(0f, 0f, 15f);
		yield return new WaitForSeconds(1f);
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/GateHitOnFall", typeof(AudioClip)));
		int x = 0;
		while (x < 16)
		{
			// x runs from 0 to 15, so the angle steps 15, 20, … 90 degrees, one step per fixed
			// update.
			transform.localEulerAngles = new Vector3(0f, 0f, 15 + x * 5);
			yield return new WaitForFixedUpdate();
			x++;
		}
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/GateShut", typeof(AudioClip)));
	}

	public virtual void Main()
	{
	}
}
