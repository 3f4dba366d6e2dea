/*
 * Runs a lever sequence that opens the maze for about 25 seconds. Move lowers the lever and sweeps
 * the clock hand forward, then sends Move to mazeDoor and Activate to each light, and sets
 * GlobalVariables.isOnLight to 1. The hand then ticks back once a second. After that, the lever
 * returns, each light and the door get the same messages a second time, and the fog thickens
 * again.
 */
using UnityEngine;
using System.Collections;

public class LightsPuzzle : MonoBehaviour {
	
	public GameObject[] lights;
	public GameObject mazeDoor;
	public GameObject clockHand;
	public GameObject[] vents;
	private bool enteredMaze;
	private bool toggled;
	
	public virtual void Start() {
		GlobalVariables.isOnLight = 0;
	}
	
	/// <summary>
	/// toggled stays true for the whole coroutine, so using the lever mid-sequence only shows text
	/// 163 and never starts an overlapping run.
	/// </summary>
	public virtual void Use(int item) {
		if(toggled)
			Menus.Say(TextList.GetText(new int[] { 163 }));
		else
			StartCoroutine(Move());
	}
	
	public virtual IEnumerator Move() {
		toggled = true;
		transform.parent.audio.PlayOneShot((AudioClip)Resources.Load("sounds/Lever",typeof(AudioClip)));
		
		// sube la palanca
		for(int i = 0; i < 25; i++) {

			Vector3 leverPos =transform.position;

			// Twenty-five steps of 0.01 move the lever 0.25 down in y; the return loop below adds
			// 10 × 0.025 = 0.25 back.
			leverPos.y =transform.position.y - 0.01f;
			transform.position = leverPos;

			
			// The hand advances 6 degrees per physics step, reaching 144 degrees at i = 24.
			clockHand.transform.localEulerAngles =new Vector3((6 * i),0,0);
			
			yield return new WaitForFixedUpdate();
		}
		mazeDoor.SendMessage("Move");
		RenderSettings.fogDensity = 0.05f;
		for(int i = 0; i < lights.Length; i++)
			lights[i].SendMessage("Activate");
		
		GlobalVariables.isOnLight = 1;
		
		for(int i = 0; i < 25; i++) {
			yield return new WaitForSeconds(1);
			// The angle is 144 − 6i, so the countdown runs from 144 at i = 0 down to 0 at i = 24,
			// one step per second.
			clockHand.transform.localEulerAngles =new Vector3((174 - 6*i - 30),0,0);
			clockHand.audio.PlayOneShot((AudioClip)Resources.Load("sounds/timerTick",typeof(AudioClip)));
		}
		GlobalVariables.isOnLight = 0;
		transform.parent.audio.PlayOneShot((AudioClip)Resources.Load("sounds/Lever",typeof(AudioClip)));
		
		// baja la palanca
		for(int i = 0; i < 10; i++) {

			Vector3 leverPos =transform.position;

			leverPos.y =transform.position.y + 0.025f;
			transform.position = leverPos;

			yield return new WaitForFixedUpdate();
		}
		// Activate flips each light's state, so this second call restores the look each light had
		// before the lever was pulled.
		for(int i = 0; i < lights.Length; i++)
			lights[i].SendMessage("Activate");
		
		mazeDoor.SendMessage("Move");
		toggled = false;
		
		RenderSettings.fogDensity = 0.2f;
	}
	
	public virtual void EnteredMaze(bool entered) {
		enteredMaze = entered;
	}
}
