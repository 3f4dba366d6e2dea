/*
 * Swings the parent transform open and shut with a piano hit once Wake is called.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DoorOpenClose : MonoBehaviour
{
	public virtual void Wake()
	{
		StartCoroutine(Move());	
	}
	
	public virtual IEnumerator Move()
	{
		Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/PianoHit",typeof(AudioClip)));
		int i;
		// The collider stays off for the whole swing, so no second swing can start midway. Thirty
		// steps of 3 degrees open it 90 degrees, and the matching loop brings it back.
		collider.enabled = false;
		for(i=0;i<30;i++){
			yield return new WaitForFixedUpdate();
			Vector3 openAngles = transform.parent.localEulerAngles;
			openAngles.y = transform.parent.localEulerAngles.y+3;
			transform.parent.localEulerAngles = openAngles;
		}
		yield return new WaitForSeconds(0.5f);
		for(i=0;i<30;i++){
			yield return new WaitForFixedUpdate();
			Vector3 closeAngles = transform.parent.localEulerAngles;
			closeAngles.y = transform.parent.localEulerAngles.y-3;
			transform.parent.localEulerAngles = closeAngles;
		}
		collider.enabled = true;
	}
}
