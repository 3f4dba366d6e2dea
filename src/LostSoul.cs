/*
 * Each spirit registers itself in a shared 100-slot array on Awake, and LostSoulPa later uses that
 * array to thin the spirits out. When the player touches a spirit, it drops its collider, flickers
 * between textures and fades in with a sound. It then fades out and destroys itself.
 */
using UnityEngine;
using System.Collections;

public class LostSoul : MonoBehaviour {

public Texture2D[] pics;
/// <summary>
/// Static and shared by every spirit in the scene. Awake fills the first null slot. With all 100
/// slots taken, a spirit is not registered and so is never picked or destroyed by LostSoulPa.
/// </summary>
public static GameObject[] spirits  = new GameObject[100];
public void Awake()
{
    for (int i = 0; i < 100; i++) 
    {
	if(spirits[i] == null)
	{
	    spirits[i] = gameObject;
	    break;
	}
    }
}
public void OnTriggerEnter (Collider other) {
	if (other.tag == "Player") 
	{
		// Removing the collider stops any further trigger, so the sequence runs once per spirit.
		Destroy (gameObject.collider);
		StartCoroutine(Fade());
		StartCoroutine(Pic());
		gameObject.AddComponent(typeof(SpriteLook));
	}
}
public IEnumerator Pic()
{
    while(true)
    {
	// Swaps to a random texture every 0.1 s until the object is destroyed, which also stops this
	// loop. pics must cover every index MRandom(0,2) can return.
	renderer.material.mainTexture = pics[Msc.MRandom(0,2)];
	yield return new WaitForSeconds(0.1f);
    }
}
public IEnumerator Fade()
{
	// First phase: alpha rises 0.2 per physics step for ten steps, 2.0 in total.
	for (int i = 0; i < 10; i++) 
	{
		var color = renderer.material.color;
		color.a = renderer.material.color.a + 0.2f;
		renderer.material.color = color;
		yield return new WaitForFixedUpdate();
	}
	Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/PianoHit", typeof(AudioClip)));
	// Second phase: a further 0.05 per pass, with two physics steps per pass.
	for (int i = 0; i < 10; i++) 
	{

		if (Random.value >= 0.5f) {
			var color = renderer.material.color;
			color.a = renderer.material.color.a + 0.05f;
			renderer.material.color = color;
		} else {
			var color = renderer.material.color;
			color.a = renderer.material.color.a + 0.05f;
			renderer.material.color = color;
		}
		yield return new WaitForFixedUpdate();
		yield return new WaitForFixedUpdate();
	}
	// Lowers alpha 0.05 per physics step until it is no longer positive, then removes the spirit.
	while (renderer.material.color.a > 0) {
		var color = renderer.material.color;
		color.a = renderer.material.color.a - 0.05f;
		renderer.material.color = color;
		yield return new WaitForFixedUpdate();
	}
	Destroy(gameObject);
}
}
