/*
 * Each physics step casts a two-unit ray forward and sends OpenOnlyShadow to any hit collider
 * tagged Door.
 */
using System;
using UnityEngine;

[Serializable]
public class ShadOpenDoor : MonoBehaviour
{
	public RaycastHit ray;

	public ShadOpenDoor()
	{
	}

	public virtual void FixedUpdate()
	{
		if (Physics.Raycast(this.transform.position, this.transform.forward, out this.ray, 2f) && this.ray.collider.tag == "Door") {
			this.ray.collider.SendMessage("OpenOnlyShadow");
		}
	}

	public virtual void Main()
	{
	}
}
