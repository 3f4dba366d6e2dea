/*
 * On Start, loads and finds resolutions through ResolutionSelector, then loads inventory through
 * Menus.
 */
using UnityEngine;

[System.Serializable]
public class LoadResolution : MonoBehaviour
{
	public virtual void Start()
	{
		Debug.Log("sdasdasda");
		ResolutionSelector.LoadResolutions();
		ResolutionSelector.FindResolution();
		Menus.LoadInventory();
	}
}
