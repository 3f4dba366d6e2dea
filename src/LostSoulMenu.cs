/*
 * Menu version of the spirit with no trigger. On Start it flickers textures forever and repeats a
 * fade cycle: a random wait, a slow fade-in, a faster fade-in, a slow fade-out, then another
 * random wait.
 */
using UnityEngine;
using System.Collections;
public class LostSoulMenu : MonoBehaviour {
public Texture2D[] pics; 
public static GameObject[] spirits  = new GameObject[100];

 public IEnumerator Pic()
 {
    while(true)
    {
 renderer.material.mainTexture = pics[Msc.MRandom(0,2)];
 yield return new WaitForSeconds(0.1f);
    }
 }

public void Start()
{
StartCoroutine(Fade());
StartCoroutine(Pic());
}
public IEnumerator Fade()
{
   while(true)
   {
    // Each cycle begins and ends with a random pause of 0 to 5 seconds, so several spirits fall
    // out of step.
    yield return new WaitForSeconds(Random.value * 5);
	// The slow phase adds 0.1 to alpha over 20 physics steps. The next phase adds 1.25, so each
	// cycle adds 1.35.
	for (int i = 0; i < 10; i++) 
	{
		var color = renderer.material.color;
		color.a = renderer.material.color.a + 0.01f;
		renderer.material.color = color;
		yield return new WaitForFixedUpdate();
		yield return new WaitForFixedUpdate();
	}
	for (int i = 0; i < 25; i++) 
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
	// Drops 0.01 per physics step until alpha reaches 0 or just below. The next cycle starts from
	// that value.
	while (renderer.material.color.a > 0) {
		var color = renderer.material.color;
		color.a = renderer.material.color.a - 0.01f;
		renderer.material.color = color;
		yield return new WaitForFixedUpdate();
	}
	yield return new WaitForSeconds(Random.value * 5);
	}
}


}
