/*
 * On scene start it waits 8 seconds, fades out over 4, then fades back in over 3. It also removes
 * the camera's audio, spawns the FinalScenes GUI running Endings.Bad, and moves the player 5 units
 * toward −x.
 */
using UnityEngine;
using System.Collections;

public class ToBadEnding : MonoBehaviour {
	
	public virtual IEnumerator Start() {
		yield return new WaitForSeconds(8);
	
		StartCoroutine(Msc.Fade(4,true));
		// Waiting 3.99 rather than 4 starts the fade-in just before the fade-out's duration ends.
		yield return new WaitForSeconds(3.99f);
		StartCoroutine(Msc.DesFade(3));
		Destroy(Camera.main.audio);
		GameObject temp = (GameObject )Instantiate(Resources.Load("GUI/FinalScenes",typeof(GameObject)),new Vector3(0.5f,0.5f,8),Quaternion.identity);
		temp.AddComponent<Endings>().Bad();
		// mover al personaje 5 unidades hacia atras en el eje x
		MovePlayer();
	}
	
	public virtual void MovePlayer() {
		Vector3 pos =Camera.main.transform.parent.position;

		pos.x = Camera.main.transform.parent.position.x - 5;
		Camera.main.transform.parent.position = pos;
	}
}
