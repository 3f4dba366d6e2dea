/*
 * In menu scenes, once any of unlockables 41, 42, 43 or 45 is set, puts a tint overlay in front of
 * the main camera. The overlay's texture is named by the tint SaveTintPref stored.
 */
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
			// Outside menus, or with none of these set, no overlay is created.
			if (Menus.unlockables[41] || Menus.unlockables[43] || Menus.unlockables[45] || Menus.unlockables[42])
			{
				CreateTint();
			}
		}
	}

	public virtual void CreateTint()
	{
		string savedTint = SaveTintPref.TintLoad();
		GameObject tint = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("COLOR-TINT", typeof(GameObject)), Vector3.zero, Quaternion.identity);
		// Parenting the overlay to the camera keeps it in front of the view as the camera moves.
		// The local position places it 0.15 units ahead.
		tint.transform.parent = Camera.main.transform;
		tint.transform.localPosition = new Vector3(0f, 0f, 0.15f);
		tint.transform.localEulerAngles = Vector3.zero;
		// The saved tint names its texture; with none saved the first tint is used.
		tint.renderer.material.mainTexture = (Texture2D)Resources.Load("ColorTintCamera/" + (savedTint == "none" ? "tint1" : savedTint), typeof(Texture2D));
	}

	public virtual void Main()
	{
	}
}
