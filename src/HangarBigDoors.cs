/*
 * Opens the hangar's big doors from a lever: a use fades the music, sets the global light flag,
 * makes two invisible walls solid, jiggles the lever and slides the two doors apart over 200 fixed
 * updates.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class HangarBigDoors : MonoBehaviour {

	bool used;
	public GameObject door1Ref;
	public GameObject door2Ref;
	public GameObject invisiwallRef1;
	public GameObject invisiwallRef2;
	
	
	
	public virtual void  Start (){
		
	}
	
	public virtual IEnumerator   Use ( int item  ){
		if (used)
			yield break;
		
		StartCoroutine(Mus());
		GlobalVariables.isOnLight=1; 
		invisiwallRef1.collider.enabled = true;
		invisiwallRef2.collider.enabled = true;
		//toca el sonido inicial
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/EngineRotRoom",typeof(AudioClip)));	
		//mueve la palanca			
		Vector3 leverPos = transform.localPosition;
		leverPos.x -= 0.035f;
		transform.localPosition = leverPos;
		yield return new WaitForSeconds(0.1f);
		leverPos = transform.localPosition;
		leverPos.x += 0.035f;
		transform.localPosition = leverPos;	
		used = true;
		door1Ref.audio.PlayOneShot((AudioClip)Resources.Load("sounds/HandleRot",typeof(AudioClip)));	
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/ElevatorButton",typeof(AudioClip)));	
		// Each step moves the doors 0.025 in opposite z directions, so 200 steps open each door by
		// 5 units.
		for (int i=0;i< 200; i++)
		{
			Vector3 door1Pos = door1Ref.transform.position;
			door1Pos.z += 0.025f;
			door1Ref.transform.position = door1Pos;
			Vector3 door2Pos = door2Ref.transform.position;
			door2Pos.z -= 0.025f;
			door2Ref.transform.position = door2Pos;
			yield return new WaitForFixedUpdate();
		}
		
	}
	
	public virtual IEnumerator   Mus (){
		MapMusic.Atenuar();
		// The music fades first, and the wind track starts three seconds later.
		yield return new WaitForSeconds(3);
		StartCoroutine(MapMusic.SetMusic("wind", 1));
	}
}
