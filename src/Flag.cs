/*
 * Cycles the material's main texture through the textures array without end, showing each one for
 * 0.2 seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Flag : MonoBehaviour
{
	public Texture2D[] textures;

	public Flag()
	{
		// Four empty slots by default. The Inspector can set the contents and length.
		textures = new Texture2D[4];
	}

	public virtual void Start()
	{
		base.StartCoroutine_Auto(Animate());
	}

	public virtual IEnumerator Animate()
	{
		for (;;)
		{
			int x = 0;
			// One full cycle lasts 0.2 s per texture, for example 0.8 s for four.
			while (x < textures.Length)
			{
				renderer.material.mainTexture = textures[x];
				yield return new WaitForSeconds(0.2f);
				x++;
			}
		}
	}

	public virtual void Main()
	{
	}
}
