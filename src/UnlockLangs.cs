/*
 * On Start, calls TextList.SetText once; it holds no state.
 */
using UnityEngine;

[System.Serializable]
public class UnlockLangs : MonoBehaviour
{
	public virtual void Start()
	{
		TextList.SetText();
	}
}
