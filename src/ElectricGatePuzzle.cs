/*
 * Runs a four-light gate puzzle in which one component acts as both the controller and the
 * buttons. The controller on the parent keeps four on/off states, paints each LED with one of two
 * materials, and keeps the fence and door colliders solid unless every state is off. A button
 * child with PuzzleElement set plays its sounds, dips for one fixed step, then sends its pattern
 * of four SetState calls to the parent.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ElectricGatePuzzle : MonoBehaviour {

	public EGPElements PuzzleElement;
	/// <summary>
	/// Until Start runs this holds four falses; Start replaces it with four trues.
	/// </summary>
	bool[] states = new bool[4];
	public GameObject fenceRef;
	public GameObject fenceRef2;
	public GameObject fenceRef3;
	public GameObject fenceDoorRef;
	/// <summary>
	/// Element 0 is shown for a true state and element 1 for a false one.
	/// </summary>
	public Material[] ledMats = new Material[2];
	public GameObject[] ledsRef = new GameObject[4];
	
	
	public virtual void Start () {
		states = new bool[] {true, true, true, true};
	}
	
	/// <summary>
	/// Any other action, such as "same", leaves the state as it is but still refreshes its LED and
	/// the fences; index must be 0 to 3.
	/// </summary>
	public virtual void  SetState ( int index ,   string action  ){
		if (action == "on")
			states[index] = true;		
		else if (action == "off")
			states[index] = false;
		else if (action == "shift")
			states[index] = !states[index];			
		
		
		if (states[index])
			ledsRef[index].renderer.material = ledMats[0];
		else
			ledsRef[index].renderer.material = ledMats[1];			
		
	
		// Fences stop blocking only when all four states are false; any true state makes every
		// collider solid again.
		if (System.Array.TrueForAll(states, s => !s)){
			fenceRef.collider.enabled = false;
			fenceRef2.collider.enabled = false;
			fenceRef3.collider.enabled = false;
			fenceDoorRef.collider.enabled = false;
		}
		else
		{
			fenceRef.collider.enabled = true;
			fenceRef2.collider.enabled = true;
			fenceRef3.collider.enabled = true;
			fenceDoorRef.collider.enabled = true;
		}
		
	}
	
	public virtual IEnumerator   Use ( int item  ){
		transform.parent.audio.PlayOneShot((AudioClip)Resources.Load("sounds/Beep",typeof(AudioClip)));
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/ElevatorButton",typeof(AudioClip)));	
		Vector3 pos = transform.position;
		pos.z -= 0.03f;
		transform.position = pos;
		yield return new WaitForFixedUpdate ();
		pos = transform.position;
		pos.z += 0.03f;
		transform.position = pos;
		// Each button sets all four states in order; from all true, button1 gives false, true,
		// true, false, and button3 then gives true, false, false, true.
		switch (PuzzleElement)
		{	
			case EGPElements.button1:
				((ElectricGatePuzzle)transform.parent.GetComponent(typeof(ElectricGatePuzzle))).SetState(0 , "off");
			  	((ElectricGatePuzzle)transform.parent.GetComponent(typeof(ElectricGatePuzzle))).SetState(1 , "on");
				((ElectricGatePuzzle)transform.parent.GetComponent(typeof(ElectricGatePuzzle))).SetState(2 , "same");
				((ElectricGatePuzzle)transform.parent.GetComponent(typeof(ElectricGatePuzzle))).SetState(3 , "shift");	
			break;
		  
			case EGPElements.button2:
				((ElectricGatePuzzle)transform.parent.GetComponent(typeof(ElectricGatePuzzle))).SetState(0 , "shift");
			  	((ElectricGatePuzzle)transform.parent.GetComponent(typeof(ElectricGatePuzzle))).SetState(1 , "off");
				((ElectricGatePuzzle)transform.parent.GetComponent(typeof(ElectricGatePuzzle))).SetState(2 , "shift");
				((ElectricGatePuzzle)transform.parent.GetComponent(typeof(ElectricGatePuzzle))).SetState(3 , "same");	
			break;
			
			case EGPElements.button3:
				((ElectricGatePuzzle)transform.parent.GetComponent(typeof(ElectricGatePuzzle))).SetState(0 , "shift");
			  	((ElectricGatePuzzle)transform.parent.GetComponent(typeof(ElectricGatePuzzle))).SetState(1 , "shift");
				((ElectricGatePuzzle)transform.parent.GetComponent(typeof(ElectricGatePuzzle))).SetState(2 , "off");
				((ElectricGatePuzzle)transform.parent.GetComponent(typeof(ElectricGatePuzzle))).SetState(3 , "on");
			break;
		}
	}
}
