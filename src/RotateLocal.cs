/*
 * Spins the transform about the chosen local axes. It speeds up in stages to a steady speed in
 * degrees per fixed update. Start begins spinning if actived is set, and Wake toggles the spin and
 * the attached audio. The AudioSource is optional and is checked for null each time it is used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class RotateLocal : MonoBehaviour
{
	public int speed;

	public bool actived;

	public bool Rotx;

	public bool Roty;

	public bool Rotz;

	public RotateLocal()
	{
	}

	public virtual void Start()
	{
		if (actived)
		{
			StartCoroutine_Auto(Rotate());
			if (audio != null)
			{
				audio.Play();
			}
		}
		else if (audio != null)
		{
			audio.Stop();
		}
	}

	public virtual IEnumerator Rotate()
	{
		// During the ramp, each level acml adds acml degrees three times, two fixed updates apart.
		// For speed 3 the steps are 0,0,0,1,1,1,2,2,2 over 18 fixed updates, then 3 degrees every
		// fixed update. A speed of 0 or less skips the ramp.
		int acml = 0;
		while (acml < speed)
		{
			int x = 0;
			while (x < 3)
			{
				yield return new WaitForFixedUpdate();
				yield return new WaitForFixedUpdate();
				if (Rotx)
				{
					Vector3 angles = transform.localEulerAngles;
					angles.x = transform.localEulerAngles.x + acml;
					transform.localEulerAngles = angles;
				}
				if (Roty)
				{
					Vector3 angles = transform.localEulerAngles;
					angles.y = transform.localEulerAngles.y + acml;
					transform.localEulerAngles = angles;
				}
				if (Rotz)
				{
					Vector3 angles = transform.localEulerAngles;
					angles.z = transform.localEulerAngles.z + acml;
					transform.localEulerAngles = angles;
				}
				x++;
			}
			acml++;
		}
		for (;;)
		{
			yield return new WaitForFixedUpdate();
			if (Rotx)
			{
				Vector3 angles = transform.localEulerAngles;
				angles.x = transform.localEulerAngles.x + speed;
				transform.localEulerAngles = angles;
			}
			if (Roty)
			{
				Vector3 angles = transform.localEulerAngles;
				angles.y = transform.localEulerAngles.y + speed;
				transform.localEulerAngles = angles;
			}
			if (Rotz)
			{
				Vector3 angles = transform.localEulerAngles;
				angles.z = transform.localEulerAngles.z + speed;
				transform.localEulerAngles = angles;
			}
		}
	}

	public virtual void Wake()
	{
		// Each call flips the state. Turning the spin back on restarts Rotate, ramp included.
		actived = !actived;
		if (actived)
		{
			StartCoroutine_Auto(Rotate());
			if (audio != null)
			{
				audio.Play();
			}
		}
		else
		{
			Stop();
			if (audio != null)
			{
				audio.Stop();
			}
		}
	}

	public virtual void Stop()
	{
		// This stops every coroutine on this component, not only Rotate.
		StopAllCoroutines();
	}

	public virtual void Main()
	{
	}
}
