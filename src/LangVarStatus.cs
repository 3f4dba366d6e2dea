/*
 * Shows GlobalVariables.lang in a new GUIText near the top left, since GUIText reads x and y as
 * viewport fractions. It re-reads the value every two seconds forever.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LangVarStatus : MonoBehaviour
{
	private GameObject textRef;

	public virtual void Start()
	{
		textRef = new GameObject();
		textRef.transform.position = new Vector3(0.1f,0.9f,1000f);
		textRef.AddComponent(typeof(GUIText));
		textRef.guiText.text = GlobalVariables.lang;
		StartCoroutine(RefreshLabel());
		
	}
	
	
	public virtual IEnumerator RefreshLabel()
	{
		for(;;){
yield return new WaitForSeconds(2);
		textRef.guiText.text = GlobalVariables.lang;
		}
		
	}
}
