using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class SetUpTint : MonoBehaviour
{
	public bool isMenu;

	public SetUpTint()
	{
	}

	public virtual void Start()
	{
		if (isMenu)
		{
			Debug.Log(PlayerPrefs.GetInt("EndedGame"));
			// On the menu, the tint appears only once one of unlockables 41, 42, 43 or 45 is set.
			if (Menus.unlockables[41] || Menus.unlockables[43] || Menus.unlockables[45] || Menus.unlockables[42])
			{
				CreateTint();
			}
		}
	}

	public virtual void CreateTint()
	{
		string t2 = SaveTintPref.TintLoad();
		GameObject obj1 = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)Resources.Load("COLOR-TINT", typeof(GameObject)), Vector3.zero, Quaternion.identity);
		// Parented to the main camera 0.15 units ahead with zero local rotation, so the quad
		// covers the view and moves with it.
		obj1.transform.parent = Camera.main.transform;
		obj1.transform.localPosition = new Vector3((float)0, (float)0, 0.15f);
		obj1.transform.localEulerAngles = Vector3.zero;
		// The saved tint names its texture; with none saved the first tint is used.
		obj1.renderer.material.mainTexture = (Texture2D)Resources.Load("ColorTintCamera/" + (t2 == "none" ? "tint1" : t2), typeof(Texture2D));
	}

	public virtual void Main()
	{
	}
}
