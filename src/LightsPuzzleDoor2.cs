/*
 * A button that opens the maze door one time. The first use plays two sounds and sends Move to
 * mazeDoor. Later uses only show text 66, because toggled is never cleared.
 */
using UnityEngine;
using System.Collections;

public class LightsPuzzleDoor2 : MonoBehaviour {
	
	public GameObject mazeDoor;
	private bool toggled;
	
	public virtual void Start() {
	}
	
	public virtual IEnumerator Use(int item) {
		if(toggled) {
			Menus.Say(TextList.GetText(new int[] { 66 }));
			yield break;
		}// abrir la puerta
		transform.parent.audio.PlayOneShot((AudioClip)Resources.Load("sounds/ElevatorButton",typeof(AudioClip)));
		transform.parent.audio.PlayOneShot((AudioClip)Resources.Load("sounds/EngineRotRoom",typeof(AudioClip)));
		mazeDoor.SendMessage("Move");
		toggled = true;

		// The button shifts 0.01 along x and returns after 0.1 seconds, giving a visible press.
		Vector3 pushedPos =transform.position;

		pushedPos.x =transform.position.x + 0.01f;
		transform.position = pushedPos;
		yield return new WaitForSeconds(0.1f);

		Vector3 releasedPos =transform.position;

		releasedPos.x =transform.position.x - 0.01f;
		transform.position = releasedPos;
	}
}
