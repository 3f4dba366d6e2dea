/*
 * Language menu entries. A clicked entry sets GlobalVariables.lang, starts a fade and loads the
 * Warning scene after 3 seconds. Shadow copies jitter around their starting offset until a choice
 * is made, then destroy themselves.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LanguageSelector : MonoBehaviour 
{

	public bool isShadow;
	public string language;
	[System.NonSerialized]
	public static bool @lock = false;
	
	public virtual void Start () 
	{
		if(isShadow)
			StartCoroutine(MoveRand());
		else
			guiText.color = new Color(1,1,1,0.8f);
	}
	
	public virtual IEnumerator MoveRand () 
	{
		
		var init = new float[]{guiText.pixelOffset.x,guiText.pixelOffset.y};
		while(!@lock)
		{
			Vector2 offset = guiText.pixelOffset;
			// Random.value - 0.5 lies in [-0.5, 0.5], so the offset stays within 20 pixels
			// horizontally and 10 pixels vertically of the starting one.
			offset.x = init[0] + (Random.value-0.5f) * 40;
			guiText.pixelOffset = offset;
			offset = guiText.pixelOffset;
			offset.y = init[1] + (Random.value-0.5f) * 20;
			guiText.pixelOffset = offset;
			yield return new WaitForFixedUpdate();
		}
		Destroy (gameObject);
	}
	
	
	public virtual void OnMouseEnter () 
	{
		if(isShadow || @lock)
			return;
		guiText.fontSize = 72;
		guiText.color = new Color(1,1,1,1);
	}
	
	public virtual void OnMouseExit () 
	{
		if(isShadow || @lock)
			return;
		guiText.fontSize = 60;
		guiText.color = new Color(1,1,1,0.8f);
	}
	
	public virtual IEnumerator OnMouseDown () 
	{
		if(@lock || isShadow)
			yield break;
		// Locking first makes any later clicks, on this entry or any other, return at once.
		@lock = true;
		guiText.fontSize = 84;
		GlobalVariables.lang = language;
		Camera.main.audio.Play();
		StartCoroutine(Msc.Fade(3, false));
		yield return new WaitForSeconds(3);
		
		Application.LoadLevel("Warning");
	}
}
