/*
 * Each frame turns this object to face the main camera.
 */
using UnityEngine;
using System;

[System.Serializable]
public class SpriteFace : MonoBehaviour
{
	public virtual void Update()
	{
		transform.LookAt(Camera.main.transform);
	}
}
