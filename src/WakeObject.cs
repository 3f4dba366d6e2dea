/*
 * Sends Wake to targetObj after delay seconds, either on trigger entry or on Use, depending on
 * trigger.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class WakeObject : MonoBehaviour 
{
	public GameObject targetObj;
	public elTrigger trigger;
	public float delay;
	
	public virtual IEnumerator OnTriggerEnter () 
	{
		if(trigger == elTrigger.OntriggerEnter)
		{
			yield return new WaitForSeconds(delay);
			targetObj.SendMessage ("Wake");
			Debug.Log ("Entro");
			// Only trigger mode destroys itself, so Use mode can wake the target repeatedly.
			Destroy (gameObject);
		}
	}
	
	public virtual IEnumerator Use (int item) 
	{
		if(trigger == elTrigger.OnUse)
		{
			yield return new WaitForSeconds(delay);
			targetObj.SendMessage ("Wake");
		}
	}
}
