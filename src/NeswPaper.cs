/*
 * Using the paper shows texts 93 and 94 as one message.
 */
using UnityEngine;

[System.Serializable]
public class NeswPaper : MonoBehaviour 
{
	public void Use(int item)
	{
	Menus.Say(new string[]{TextList.GetText(93),TextList.GetText(94)});
	}
}
