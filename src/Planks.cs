/*
 * Acts as breakable planks. Each Use plays a hit sound and spawns particles 1.5 units above. The
 * third hit removes the collider and tips the planks over.
 */
using UnityEngine;
using System.Collections;

public class Planks : MonoBehaviour {

private int hp = 3;

public void Use(int item)
{
	hp--;
	// Random pitch between 0.8 and 1.2, so repeated hits sound different.
	audio.pitch = 0.8f+(Random.value*0.4f);
	audio.PlayOneShot((AudioClip)Resources.Load("sounds/PlankHit", typeof(AudioClip)));
	Instantiate((GameObject)Resources.Load("Objects/HitParticles", typeof(GameObject)), transform.position+new Vector3(0,1.5f,0), Quaternion.identity);
	if(hp == 0)
	{
		// Only the hit that brings hp to exactly 0 takes them down, and removing the collider
		// stops later hits.
		Destroy(gameObject.collider);
		StartCoroutine(TakeDown());
	}
}
public IEnumerator TakeDown()
{
	// Nineteen physics steps; the last angle is 18×-4.95 = -89.1 degrees on x.
	for (int i = 0; i < 19; i++) {
		transform.localEulerAngles = new Vector3( i * -4.95f,0,0);
	yield return new WaitForFixedUpdate();
	}
}
}
