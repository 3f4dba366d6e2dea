using UnityEngine;
using System.Collections;

public class ToiletFall : MonoBehaviour {
	
	public GameObject reference;
	public float amt;
	public int cuantasVeces;
	private bool toggle;
	
	/// <summary>
	/// The first collider sets it off: reference moves amt per physics step, cuantasVeces times, and
	/// then this object is destroyed.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider other) {
		if (toggle) yield break;
		toggle = true;
		Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/PianoHit",typeof(AudioClip)));
		for(int i = 0; i < cuantasVeces; i++) {
			yield return new WaitForFixedUpdate();

			Vector3 pos =reference.transform.position;

			pos.y =reference.transform.position.y + amt;
			reference.transform.position = pos;
		}
		Destroy(gameObject);
	}
}
