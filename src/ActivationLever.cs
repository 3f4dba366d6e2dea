/*
 * A one-shot lever. The first Use swings it through 30 physics steps, shows text 77 and sends Wake
 * to every object in tagets2Activate. Later uses show text 66, and uses made during the swing are
 * ignored.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ActivationLever : MonoBehaviour 
{

	private bool used = false;
	private bool locked = false;
	public GameObject[] tagets2Activate;

	public void Use(int item)
	{
		if (locked==true)
			return;
		if (used==true)
			Menus.Say(new string[]{TextList.GetText(66)});
		else
			StartCoroutine(Anim());
	}
	
	IEnumerator Anim()
	{
		 locked=true;
		 audio.PlayOneShot((AudioClip)Resources.Load("sounds/Lever",typeof(AudioClip)));
		 int i;
		 for (i=0;i<30;i++)
		 {
		 // Each step adds 6 degrees on x, so the lever stops at 29 * 6 = 174 degrees.
		 transform.localEulerAngles = new Vector3(i*6,0,0);
		 yield return new WaitForFixedUpdate();
		 }
		 Menus.Say(new string[]{TextList.GetText(77)});

		 for (i=0;i<tagets2Activate.Length;i++)
		 	tagets2Activate[i].SendMessage("Wake");
		locked=false;
		used=true;
	}
}
