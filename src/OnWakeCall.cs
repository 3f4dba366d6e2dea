/*
 * Destroys its own game object on Wake, but only when destroyObj is set.
 */
using UnityEngine;

[System.Serializable]
public class OnWakeCall : MonoBehaviour 
{
	public bool destroyObj =false;

	 public void Wake()
	 {
	if (destroyObj==true)
	Destroy(gameObject);
	 }
}
