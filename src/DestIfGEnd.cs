/*
 * After a short delay, this keeps or destroys its object depending on whether any of
 * Menus.unlockables 41, 42, 43 or 45 is set.
 */
using UnityEngine;
using System;
using System.Collections; 


[System.Serializable]
public class DestIfGEnd : MonoBehaviour
{
	public bool destroyOrSpawn;
	public float delay;
	
	public DestIfGEnd() {
		delay = 0.1f;
	}

	public virtual void Start() 
	{
		StartCoroutine_Auto(CheckEndings());
	}

	public virtual IEnumerator CheckEndings() 
	{
		yield return new WaitForSeconds(delay);
		
		// With destroyOrSpawn true, the object is removed once any of these is set; with it false,
		// the object is removed while none of them is set.
		if(Menus.unlockables[41] || Menus.unlockables[43] || Menus.unlockables[45] || Menus.unlockables[42])
		{
			if(destroyOrSpawn)
				UnityEngine.Object.Destroy(gameObject);
		}
		else
		{
			if(! destroyOrSpawn)
				UnityEngine.Object.Destroy(gameObject);
		}
	}
}
