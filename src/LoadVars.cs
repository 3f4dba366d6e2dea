/*
 * In Awake, before any Start runs, restores the saved resolution index, defaulting to 0.
 */
using UnityEngine;

[System.Serializable]
public class LoadVars : MonoBehaviour
{
	
	
	public virtual void Awake()
	{
		ResolutionSelector.currentResIndex = PlayerPrefs.GetInt("ResolutionIndex",0);
		PlayerPrefs.GetInt("CheckpointNumber",0);
		PlayerPrefs.GetFloat("CameraSpeed",1);
	}
}
