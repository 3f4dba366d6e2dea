/*
 * Pages through a map list. Start and each click fill the three maps labels from
 * GoToMap.ReturnLocalList, and a click first shifts the index by add. Both arrays need at least
 * three entries.
 */
using UnityEngine;

[System.Serializable]
public class NextAndPrev : MonoBehaviour
{
	public int add;
	public GameObject[] maps;
	public virtual void Start()
	{
		var mapNames = GoToMap.ReturnLocalList();
		maps[0].guiText.text = mapNames[0];
		maps[1].guiText.text = mapNames[1];
		maps[2].guiText.text = mapNames[2];
	}
	
	public virtual void OnMouseEnter()
	{
		guiText.color= new Color(1,1,1,1f);
	}
	
	public virtual void OnMouseExit()
	{
		guiText.color= new Color(1,1,1,0.8f);
	}
	
	public virtual void OnMouseDown()
	{
		GoToMap.SetupIndex(add);
		var mapNames = GoToMap.ReturnLocalList();
		maps[0].guiText.text = mapNames[0];
		maps[1].guiText.text = mapNames[1];
		maps[2].guiText.text = mapNames[2];
	}
}
