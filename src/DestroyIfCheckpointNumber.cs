/*
 * Removes this object on Awake when the saved CheckpointNumber equals destroyIfCheckpoint; with no
 * saved value the number counts as 0.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class DestroyIfCheckpointNumber : MonoBehaviour
{
	public int destroyIfCheckpoint;
    public virtual void Awake()
	{
		if (PlayerPrefs.GetInt("CheckpointNumber", 0) == this.destroyIfCheckpoint)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
	public virtual void Main()
	{
	}
}
