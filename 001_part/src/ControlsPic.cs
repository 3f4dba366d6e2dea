using UnityEngine;

[System.Serializable]
public class ControlsPic : MonoBehaviour 
{
	public virtual void Start () 
	{
		// Only en and jp swap the picture; any other language keeps the texture assigned in the
		// scene.
		var l = GlobalVariables.lang;
		if(l == "en")
			guiTexture.texture = (Texture2D)Resources.Load ("GUI/KeyConfPics/GameControlsEN", typeof(Texture2D));
		else if(l == "jp")
			guiTexture.texture = (Texture2D)Resources.Load ("GUI/KeyConfPics/GameControlsJP", typeof(Texture2D));
		return;
	}
}
