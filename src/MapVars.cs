/*
 * Holds tvObj, a static GameObject reference shared by scripts; nothing here assigns it.
 */
using UnityEngine;

[System.Serializable]
public class MapVars : MonoBehaviour
{
	[System.NonSerialized]
	public static GameObject tvObj;
}
