/*
 * Endlessly alternates the renderer's main texture between the first two entries of textu, waiting
 * a random 0.2 to 1.2 seconds before each switch.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class SoulEaterFrames : MonoBehaviour
{
	public Texture2D[] textu;

	public SoulEaterFrames()
	{
	}

	public virtual void Start()
	{
		StartCoroutine(this.Anim());
	}

	public virtual IEnumerator Anim()
	{
		while (true) {
			yield return new WaitForSeconds(0.2f + UnityEngine.Random.value);
			// textu needs at least two entries.
			this.renderer.material.mainTexture = this.textu[0];
			yield return new WaitForSeconds(0.2f + UnityEngine.Random.value);
			this.renderer.material.mainTexture = this.textu[1];
		}
	}

	public virtual void Main()
	{
	}
}
