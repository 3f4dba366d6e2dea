/*
 * Registers its GameObject in ElectricRing.childs at its order index and plays the electric clip
 * each time a Shock message arrives.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(AudioSource))]
public class ElectricRingNode : MonoBehaviour
{
	public int order;

	public ElectricRingNode()
	{
	}

	public virtual void Awake()
	{
		// Gives a pitch between 0 and 2: a random value of 0 gives 2, and 1 gives 0.
		audio.pitch = 1 - (UnityEngine.Random.value - 0.5f) * 2;
		// order must be 0 to 7 to fit the eight-slot array.
		ElectricRing.childs[order] = gameObject;
	}

	public virtual void Shock()
	{
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/Electric", typeof(AudioClip)));
	}

	public virtual void Main()
	{
	}
}
