/*
 * At Start, sets its GUIText to TextList entry langIndex; Awake does nothing.
 */
using UnityEngine;

[System.Serializable]
public class MenuStuffLanguage : MonoBehaviour 
{
	
	public int langIndex;
	
	public virtual void Awake () 
	{
		
	}
	
	public virtual void Start () 
	{
		guiText.text = TextList.GetText(langIndex);
	}
}
