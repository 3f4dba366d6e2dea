/*
 * When Activate is called, applies elmat to the MeshRenderers on this object and its children,
 * then spawns the Objects/ItemRemote prefab from Resources at a fixed world position.
 */
using System;
using UnityEngine;

[Serializable]
public class jv : MonoBehaviour
{
	public Material elmat;

	public jv()
	{
	}

	public virtual void Activate()
	{
		foreach (MeshRenderer meshRenderer in this.gameObject.GetComponentsInChildren(typeof(MeshRenderer))) {
			meshRenderer.material = this.elmat;
		}
		UnityEngine.Object.Instantiate(
			(GameObject)Resources.Load("Objects/ItemRemote", typeof(GameObject)),
			new Vector3(-106.4243f, 0.1f, 2.591873f),
			Quaternion.identity);
	}

	public virtual void Main()
	{
	}
}
