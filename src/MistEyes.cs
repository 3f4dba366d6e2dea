/*
 * Fades a quad in, then fades it out and destroys the parent object. The fade-out starts either at
 * random over time or when the main camera comes within 45 units. The locked flag makes the
 * fade-out run only once and stops Update from checking the distance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class MistEyes : MonoBehaviour
{
	public GameObject quadRef;

	private bool locked;

	public MistEyes()
	{
	}

	public virtual void Start()
	{
		StartCoroutine_Auto(RandEnd());
		StartCoroutine_Auto(Spawn());
	}

	public virtual IEnumerator RandEnd()
	{
		// The earliest random end comes after 5 s. After that, each 3 s check has a 15% chance.
		yield return new WaitForSeconds(5f);
		for (;;)
		{
			if (UnityEngine.Random.value < 0.15f)
			{
				StartCoroutine_Auto(Despawn());
				break;
			}
			yield return new WaitForSeconds(3f);
		}
	}

	public virtual IEnumerator Spawn()
	{
		int x = 1;
		while (x < 11)
		{
			// Alpha climbs 0.1 to 1.0 in ten steps over 2 seconds.
			quadRef.renderer.material.color = new Color(1f, 1f, 1f, x * 0.1f);
			yield return new WaitForSeconds(0.2f);
			x++;
		}
	}

	public virtual IEnumerator Despawn()
	{
		if (locked)
		{
			yield break;
		}
		locked = true;
		int x = 0;
		while (x < 10)
		{
			Debug.Log("despa");
			// Alpha falls 1.0 to 0.1 over 1 second, and then the whole parent object is removed.
			quadRef.renderer.material.color = new Color(1f, 1f, 1f, 1 - x * 0.1f);
			yield return new WaitForSeconds(0.1f);
			x++;
		}
		UnityEngine.Object.Destroy(transform.parent.gameObject);
	}

	public virtual void Update()
	{
		if (locked)
		{
			return;
		}
		// This starts the fade-out once the camera is closer than 45 units.
		if (!(Vector3.Distance(transform.position, Camera.main.transform.position) >= 45))
		{
			StartCoroutine_Auto(Despawn());
		}
	}

	public virtual void Main()
	{
	}
}
