/*
 * Each remote button maps its botones value to a message for the TV stored in MapVars.tvObj. Power
 * toggles the TV through PowerB, each digit button sends ChangeChannel with that digit, and Void
 * only logs. The TV must have run Start, which sets MapVars.tvObj, before any press works.
 */
using UnityEngine;

[System.Serializable]
public class tvremote : MonoBehaviour 
{
	public botones button;
	public bool blockControl;
	
	public virtual void OnMouseDown () 
	{
		// tv sets this when 925 is entered, so presses stop during its closing pause.
		if(blockControl)
			return;
		if(button == botones.Power)
		{
			MapVars.tvObj.SendMessage("PowerB", null);
		}
		else if(button == botones.Void)
		{
			Debug.Log ("No hizo nada");
		}
		else if(button == botones.uno)
		{
			Debug.Log ("1");
			// Digit values pass straight through: uno sends 1 up to nueve 9, and cero sends 0.
			MapVars.tvObj.SendMessage("ChangeChannel", 1);
		}
		else if(button == botones.dos)
		{
			Debug.Log ("2");
			MapVars.tvObj.SendMessage("ChangeChannel", 2);
		}
		else if(button == botones.tres)
		{
			Debug.Log ("3");
			MapVars.tvObj.SendMessage("ChangeChannel", 3);
		}
		else if(button == botones.cuatro)
		{
			Debug.Log ("4");
			MapVars.tvObj.SendMessage("ChangeChannel", 4);
		}
		else if(button == botones.cinco)
		{
			Debug.Log ("5");
			MapVars.tvObj.SendMessage("ChangeChannel", 5);
		}
		else if(button == botones.seis)
		{
			Debug.Log ("6");
			MapVars.tvObj.SendMessage("ChangeChannel", 6);
		}
		else if(button == botones.siete)
		{
			Debug.Log ("7");
			MapVars.tvObj.SendMessage("ChangeChannel", 7);
		}
		else if(button == botones.ocho)
		{
			Debug.Log ("8");
			MapVars.tvObj.SendMessage("ChangeChannel", 8);
		}
		else if(button == botones.nueve)
		{
			Debug.Log ("9");
			MapVars.tvObj.SendMessage("ChangeChannel", 9);
		}
		else if(button == botones.cero)
		{
			Debug.Log ("0");
			MapVars.tvObj.SendMessage("ChangeChannel", 0);
		}
	}
}
