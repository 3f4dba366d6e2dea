/*
 * Destroys its GameObject time seconds after SelfDestruct runs as a coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DestroyAfter : MonoBehaviour
{
	
	public virtual IEnumerator SelfDestruct(float time)
	{
		yield return new WaitForSeconds(time);
		Destroy(gameObject);
	}
}
