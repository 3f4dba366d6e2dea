/*
 * Each drip emitter gets a small downward offset and a random yaw, and its emission rate is kept
 * random between 0.3 and 0.8. Each particle collision plays a drip sound at a random pitch between
 * 0.6 and 1.0 unless muted.
 */
using UnityEngine;
using System.Collections;

public class WaterDrips : MonoBehaviour {
public GameObject soundObj;

public bool muteDrip = false;
public bool constantEmit = false;
void Start () {

Vector3 position = transform.position;
position.y = position.y - 0.005f;
transform.position = position;

Vector3 angles = transform.localEulerAngles;
angles.y = Random.value * 360;
transform.localEulerAngles = angles;

if (constantEmit == false) {
	StartCoroutine(RandEmit());
} else {
	particleSystem.emissionRate = (Random.value * 0.5f) + 0.3f;
}
}

void OnParticleCollision (GameObject collision) {
if (muteDrip == false) {
	soundObj.audio.pitch = (Random.value * 0.4f) + 0.6f;
			soundObj.audio.PlayOneShot((AudioClip)Resources.Load("sounds/waterDrip", typeof(AudioClip)));
}
}

IEnumerator RandEmit () {
	// The random delay of up to a second staggers emitters before their once-per-second rate
	// changes.
	yield return new WaitForSeconds(Random.value);

	while (true) {
		yield return new WaitForSeconds(1);
		
		particleSystem.emissionRate = (Random.value * 0.5f) + 0.3f;
	}
}
}
