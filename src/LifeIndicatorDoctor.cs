/*
 * Scrolls the material's texture sideways by 0.02 every fixed update and wraps back to zero after
 * 50 steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class LifeIndicatorDoctor : MonoBehaviour
{
	public LifeIndicatorDoctor()
	{
	}

	public virtual void Start()
	{
		StartCoroutine_Auto(Anim());
	}

	public virtual IEnumerator Anim()
	{
		for (;;)
		{
			int x = 0;
			// The offsets run 0, 0.02 … 0.98. The next step, 1.0, would equal 0 on a repeating
			// texture, so the loop restarts there and the scroll has no visible jump.
			while (x < 50)
			{
				renderer.material.mainTextureOffset = new Vector2(x * 0.02f, 0f);
				yield return new WaitForFixedUpdate();
				x++;
			}
		}
	}

	public virtual void Main()
	{
	}
}
