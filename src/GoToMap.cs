/*
 * Keeps a wrapping selection index over twelve map names, gives the selected name with its two
 * neighbours for display, and on click loads the scene for that index. The list and index are
 * static, so all instances share them, and the names are only filled in during Awake.
 */
using UnityEngine;

public class GoToMap : MonoBehaviour {

public static string[] Maplist = new string[12];
public static int selected;

void Awake () {
 
	Maplist[0] 	= 	"Hospital";
	Maplist[1] 	= 	"The Maze";
	Maplist[2] 	= 	"Apartments";
	Maplist[3] 	= 	"Parking Zone";
	Maplist[4] 	= 	"Prison";
	Maplist[5] 	= 	"Metro Station";
	Maplist[6] 	= 	"The Bridge";
	Maplist[7] 	= 	"The Village";
	Maplist[8] 	= 	"The Void";
	Maplist[9] 	= 	"The Void 2";
	Maplist[10] =   "Bad Ending";
	Maplist[11] =   "Good Ending";
}
/// <summary>
/// Neighbours wrap around the ends: selected 0 gives names 11, 0, 1 and selected 11 gives 10, 11,
/// 0.
/// </summary>
public static string[] ReturnLocalList () {
if (selected == 0) {
	return new string[] {Maplist[11],Maplist[0],Maplist[1]};
} else if (selected == 11) {
	return new string[] {Maplist[10],Maplist[11],Maplist[0]};
} else {
	return new string[] {(Maplist[selected-1]),(Maplist[selected]),(Maplist[selected+1])};
}
}
/// <summary>
/// Wrapping is only checked for results of -1 and 12, so steps of one keep the index within 0 to
/// 11; for example 11 plus 1 becomes 0.
/// </summary>
public static void SetupIndex (int add) {
if (selected + add == -1) {
	selected = 11;
} else if (selected + add == 12) {
	selected = 0;
} else {
	selected = selected + add;
}
}

public void OnMouseEnter () {
	guiText.color = new Color(1,1,1,1);
}

public void OnMouseExit () {
	guiText.color = new Color(1,1,1,0.8f);
}

public void OnMouseDown () {
	StartCoroutine(Msc.Fade(3,false));
	switch (GoToMap.selected) {
	case 0:
	Application.LoadLevel("School");
	break;
	case 1:
	Application.LoadLevel("Sewers");
	break;
	case 2:
	Application.LoadLevel("City");
	break;
	case 3:
	Application.LoadLevel("Parking");
	break;
	case 4:
	Application.LoadLevel("Prison");
	break;
	case 5:
	Application.LoadLevel("Metro");
	break;
	case 6:
	Application.LoadLevel("Bridge");
	break;
	case 7:
	Application.LoadLevel("Nightmare");
	break;
	case 8:
	Application.LoadLevel("FinalPassage");
	break;
	case 9:
	Application.LoadLevel("FinalPassage2");
	break;
	case 10:
	Application.LoadLevel("Caged");
	break;
	case 11:
	Application.LoadLevel("GoodEnding");
	break;
	}
}
}
