/*
 * At Start, picks the controls picture for GlobalVariables.lang; for any language other than en or
 * jp the texture stays as it was.
 */
using UnityEngine;

[System.Serializable]
public class ControlsPic : MonoBehaviour 
{
	public virtual void Start () 
	{
		var lang = GlobalVariables.lang;
		if(lang == "en")
			guiTexture.texture = (Texture2D)Resources.Load ("GUI/KeyConfPics/GameControlsEN", typeof(Texture2D));
		else if(lang == "jp")
			guiTexture.texture = (Texture2D)Resources.Load ("GUI/KeyConfPics/GameControlsJP", typeof(Texture2D));
		return;
	}
}
