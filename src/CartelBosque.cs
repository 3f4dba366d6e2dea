/*
 * Loads a texture from Resources/Textures, named by TextList.cartelBosqueName, onto this object's
 * material.
 */
using UnityEngine;

[System.Serializable]
public class CartelBosque : MonoBehaviour 
{
	public virtual void Start () 
	{
		renderer.material.mainTexture = (Texture2D)Resources.Load ("Textures/" + TextList.cartelBosqueName, typeof(Texture2D));
	}
	
}
