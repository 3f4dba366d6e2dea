/*
 * Buttons of a teleport panel. Each button edits one slot of the static
 * TeleportMachine.combination and asks the parent to redraw. The x, y and z slots hold digits 0 to
 * 9 that wrap in both directions, and the angle slot moves in steps of 30. Every press also starts
 * a short dip animation.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TMbuttons : MonoBehaviour 
{
	public TMbtn btnType;
	public bool negative=false;
	private bool moving = false;

	 public void Use (int item)
	 {
	 switch (btnType)
		{
		case TMbtn.x:
		if (negative==true)
			{
			TeleportMachine.combination[0]-=1;
			if (TeleportMachine.combination[0] < 0)
				TeleportMachine.combination[0]=9;
			}
		else
			{
			TeleportMachine.combination[0]+=1;
			if (TeleportMachine.combination[0] >9)
				TeleportMachine.combination[0]=0;
			}
		// SendMessage needs a receiver for UpdateCoords on the parent, such as TeleportMachine, or
		// Unity logs an error.
		transform.parent.SendMessage("UpdateCoords");
		StartCoroutine(Anim("vert"));
		break;
		
		case TMbtn.y:
		if (negative==true)
			{
			TeleportMachine.combination[1]-=1;
			if (TeleportMachine.combination[1] < 0)
				TeleportMachine.combination[1]=9;
			}
		else
			{
			TeleportMachine.combination[1]+=1;
			if (TeleportMachine.combination[1] >9)
				TeleportMachine.combination[1]=0;
			}
		transform.parent.SendMessage("UpdateCoords");
		StartCoroutine(Anim("vert"));
		break;
		
		case TMbtn.z:
		if (negative==true)
			{
			TeleportMachine.combination[2]-=1;
			if (TeleportMachine.combination[2] < 0)
				TeleportMachine.combination[2]=9;
			}
		else
			{
			TeleportMachine.combination[2]+=1;
			if (TeleportMachine.combination[2] >9)
				TeleportMachine.combination[2]=0;
			}
		transform.parent.SendMessage("UpdateCoords");
		StartCoroutine(Anim("vert"));
		break;
		
		// The angle wraps unevenly. Down from 0 goes to 330, and 360 is kept, so from 330 two
		// presses up give 360 and then 30.
		case TMbtn.angle:
		if (negative==true)
			{
			TeleportMachine.combination[3]-=30;
			if (TeleportMachine.combination[3] <0)
				TeleportMachine.combination[3]=330;
			}
		else
			{
			TeleportMachine.combination[3]+=30;
			if (TeleportMachine.combination[3] >360)
				TeleportMachine.combination[3]=30;
			}
		transform.parent.SendMessage("UpdateAngle");
		StartCoroutine(Anim("vert"));
		break;
		}
	 }
	 
	 IEnumerator Anim (string como)
	 {
	 // moving is per button, so a second press during the 0.1 s dip changes the value but skips
	 // the click and the animation.
	 if (moving==true)
	 	yield break;
	 
	 audio.PlayOneShot((AudioClip)Resources.Load("sounds/ElevatorButton",typeof(AudioClip)));
	 moving=true;
	 if (como=="vert")
	 	{
	 	Vector3 pos = transform.position;
	 	pos.y-=0.01f;
	 	transform.position = pos;
	 	yield return new WaitForSeconds(0.1f);
	 	pos = transform.position;
	 	pos.y+=0.01f;
	 	transform.position = pos;
		}
	else
		{
		Vector3 pos = transform.position;
		pos.z-=0.01f;
		transform.position = pos;
	 	yield return new WaitForSeconds(0.1f);
	 	pos = transform.position;
	 	pos.z+=0.01f;
	 	transform.position = pos;
	 	}
	moving=false;
	 }
}
