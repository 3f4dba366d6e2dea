/*
 * On Awake, resizes the GUITexture pixel inset, centred by negative half offsets. It either fills
 * the screen or matches one screen dimension while keeping proportions.
 */
using UnityEngine;

[System.Serializable]
public class FitGUIOnScreen : MonoBehaviour
{
	public relation aspect; 
	
	public virtual void Awake()
	{
		if(aspect == relation.FitScreen)
			guiTexture.pixelInset = new Rect(Screen.width*-0.5f,Screen.height*-0.5f,Screen.width,Screen.height);
		else if(aspect == relation.FitHorizontal){
			
			// Example: a screen 1280 wide and a 640x360 inset give scale 2, so the inset becomes
			// 1280x720.
			var scale = Screen.width/guiTexture.pixelInset.width;
			
			guiTexture.pixelInset = new Rect(Screen.width*-0.5f,scale*guiTexture.pixelInset.height*-0.5f,Screen.width,scale*guiTexture.pixelInset.height);
			
		}
		else if (aspect == relation.FitVertical){
			
			var scale2 = Screen.height/guiTexture.pixelInset.height;
			guiTexture.pixelInset = new Rect(scale2*guiTexture.pixelInset.width*-0.5f,Screen.height*-0.5f,scale2*guiTexture.pixelInset.width,Screen.height);
	
		}
	}
}
