/*
 * A two-state lever. Before Wake, Use dips the lever and raises it back, then shows text 175.
 * After Wake, the first Use pulls it down for good and swings the two gates open in opposite
 * directions over 90 physics steps. It sends Move to knifeGuy halfway through the swing and then
 * sets freedKnifeGuy. Later uses show text 66.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PrisonGatesLever : MonoBehaviour 
{
	private bool on = false;
	private bool activated = false;
	private bool locked = false;
	public GameObject knifeGuy;
	public GameObject gates1;
	public GameObject gates2;

	/// <summary>
	/// The iterator body runs only when a caller starts it as a coroutine.
	/// </summary>
	public IEnumerator Use()
	{
		if (locked==true)
			yield break;
		
		int i =0;
		Vector3 pos;
		if (on==false)
		{
			locked=true;
			audio.PlayOneShot((AudioClip)Resources.Load("sounds/Lever",typeof(AudioClip)));
			for (i=0;i<10;i++)
			{
			pos = transform.localPosition;
			pos.y -= 0.028f;
			transform.localPosition = pos;
			yield return new WaitForFixedUpdate();
			}
			yield return new WaitForSeconds(0.5f);
			for (i=0;i<10;i++)
			{
			pos = transform.localPosition;
			pos.y += 0.028f;
			transform.localPosition = pos;
			yield return new WaitForFixedUpdate();
			}
			Menus.Say(new string[]{TextList.GetText(175)});
			locked=false;
		}
		else
		{
			if (activated == false)
			{
			locked=true;
			audio.PlayOneShot((AudioClip)Resources.Load("sounds/Lever",typeof(AudioClip)));
			for (i=0;i<10;i++)
			{
			pos = transform.localPosition;
			pos.y -= 0.028f;
			transform.localPosition = pos;
			yield return new WaitForFixedUpdate();
			}
			// locked is released before the gates swing, so a Use during the swing takes the
			// activated branch and shows text 66.
			locked=false;
			activated = true;
			Menus.Say(new string[]{TextList.GetText(174)});
			gates1.audio.PlayOneShot((AudioClip)Resources.Load("sounds/HandleRot",typeof(AudioClip)));
			for (i=0;i<90;i++)
			{
			   gates1.transform.localEulerAngles = new Vector3(0,i,0);
			   gates2.transform.localEulerAngles = new Vector3(0,i*-1,0);
			   yield return new WaitForFixedUpdate();
			   if (i==45)
			   	knifeGuy.SendMessage("Move");
			}
			GlobalVariables.freedKnifeGuy = 1;
			}
		    else
				Menus.Say(new string[]{TextList.GetText(66)});
		}
	}

	public void Wake()
	{
	on=true;
	}
}
