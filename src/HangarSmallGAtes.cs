/*
 * Slides two small hangar gates open from a button, once per scene load. Use is ignored while a
 * move is running. Once the gates are open, Push only shows a message; before that, it presses the
 * button in, moves both gates 15 fixed steps along z and releases the button. Start opens the
 * gates at once when the saved checkpoint is 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class HangarSmallGAtes : MonoBehaviour {

	public GameObject rightGate;
	public GameObject leftGate;
	bool used;	
	/// <summary>
	/// 0 means the next move opens the gates toward negative z, and 1 means it closes them.
	/// </summary>
	int state;
	bool busy;
	
		
	public virtual void  Start (){
		if(PlayerPrefs.GetInt("CheckpointNumber", 0) == 1){
			used = true;
			Vector3 rightPos = rightGate.transform.position;
			// 1.5 equals the 15 steps of 0.1 that Push uses to open, so the gates end where a push
			// would leave them.
			rightPos.z = rightPos.z - 1.5f;
			rightGate.transform.position = rightPos;
			Vector3 leftPos = leftGate.transform.position;
			leftPos.z = leftPos.z - 1.5f;
			leftGate.transform.position = leftPos;
		}	
		
	}
		
	public virtual void  Use ( int item  ){
		if (busy)
			return;
		StartCoroutine(Push());
		
	}
	
	public virtual IEnumerator   Push (){
		if (used)
		{
			Menus.Say( TextList.GetText(183));
			audio.PlayOneShot((AudioClip)Resources.Load("sounds/ElevatorButton",typeof(AudioClip)));	
			yield break;
		}
		
		Vector3 buttonPos = transform.position;
		buttonPos.z += 0.02f;
		transform.position = buttonPos;
		busy = true;
		// This is set before the move, so any later press only shows text 183.
		used=true;
		int i = 0;
		
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/ElevatorButton",typeof(AudioClip)));	
		rightGate.audio.PlayOneShot((AudioClip)Resources.Load("sounds/RodarReja",typeof(AudioClip)));	
		leftGate.audio.PlayOneShot((AudioClip)Resources.Load("sounds/RodarReja",typeof(AudioClip)));	
		
		
		if (state == 0){
			state = 1;
			for (i = 0; i < 15; i++)
			{
				yield return new WaitForFixedUpdate();
				Vector3 rightPos = rightGate.transform.position;
				rightPos.z -= 0.1f;
				rightGate.transform.position = rightPos;
				Vector3 leftPos = leftGate.transform.position;
				leftPos.z -= 0.1f;
				leftGate.transform.position = leftPos;			
			}
		}
		else
		{
			state = 0;
			for (i = 0; i < 15; i++)
			{
				yield return new WaitForFixedUpdate();
				Vector3 rightPos = rightGate.transform.position;
				rightPos.z += 0.1f;
				rightGate.transform.position = rightPos;
				Vector3 leftPos = leftGate.transform.position;
				leftPos.z += 0.1f;
				leftGate.transform.position = leftPos;			
			}		
		}
		
		buttonPos = transform.position;
		buttonPos.z -= 0.02f;
		transform.position = buttonPos;
		busy = false;
		
	}
}
