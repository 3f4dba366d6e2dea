/*
 * Starts the Msc.DesFade coroutine with argument 1 when the object starts.
 */
using UnityEngine;

[System.Serializable]
public class FadeOut : MonoBehaviour 
{
	public virtual void Start () 
	{
		StartCoroutine(Msc.DesFade(1));
	}
}
