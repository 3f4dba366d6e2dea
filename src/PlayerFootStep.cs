/*
 * Foot picks a footstep sound from the surface below the parent, found by a downward ray of up to
 * 2 units; hits without a renderer play nothing.
 */
using UnityEngine;
using System;

[System.Serializable]
public class PlayerFootStep : MonoBehaviour
{
	public virtual void Foot()
	{
		if(Physics.Raycast(transform.parent.position,transform.parent.up*-1,out hit,2)){
			// Surfaces textured with the Rejilla or metal resource get the metal sound, pitched
			// 0.9 to 1.1.
			if(hit.collider.gameObject.renderer != null && (hit.collider.gameObject.renderer.material.mainTexture == (Texture2D)Resources.Load ("Rejilla", typeof(Texture2D)) || hit.collider.gameObject.renderer.material.mainTexture == (Texture2D)Resources.Load ("metal", typeof(Texture2D) ))){
				transform.parent.audio.pitch = UnityEngine.Random.value * 0.2f + 0.9f;
				transform.parent.audio.PlayOneShot((AudioClip)Resources.Load("sounds/Foot-metal"));
			}
			else if(hit.collider.gameObject.renderer != null){
				if(hit.collider.gameObject.tag != "water"){
					// Random.value in 0 to 1 gives a pitch of 0.5 to 0.9.
					transform.parent.audio.pitch = UnityEngine.Random.value * 0.4f + 0.5f;
					transform.parent.audio.PlayOneShot((AudioClip)Resources.Load("sounds/Foot-Concrete"));
				}
				else{
					Debug.Log("Detecto que no hay agua");
					transform.parent.audio.pitch = UnityEngine.Random.value * 0.4f + 0.5f;
					transform.parent.audio.PlayOneShot((AudioClip)Resources.Load("sounds/waterSplash"));
				}
			}
		}
	}
	
	private RaycastHit hit;
}
