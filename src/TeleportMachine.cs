/*
 * A teleport console. TMbuttons edit the static combination and call UpdateCoords and UpdateAngle
 * here to redraw the digits and the angle dial. Once Activate has given the device, Use with item
 * 0 checks two codes. 3,8,1,120 moves the player to targetBlackHole and back to a fixed spot
 * later. 7,6,2,30 removes item 21, saves progress and loads the Mall level. Any other code shows
 * text 78.
 */
using UnityEngine;
using System.Collections;
using System.Linq;

[System.Serializable]
public class TeleportMachine : MonoBehaviour 
{
	public static int[] combination = new int[4];
	
	public GameObject targetBlackHole;
	public GameObject[] textsrefs = new GameObject[3];
	public GameObject anglePanelRef;
	private bool hasDevice = false;
	
	void Start()
	{
		// Start replaces the static array, so digits left from an earlier scene do not carry over.
		combination = new int[4];
	}
	
	void Update()
	{

	  // The tag changes at 0.7 units from the camera, so the console is Examinable only while the
	  // camera is close.
	  if (Vector3.Distance(transform.position,Camera.main.transform.position)>0.7f)
		gameObject.tag = "Untagged";
	  else
		gameObject.tag = "Examinable";
	}
	
	public void UpdateAngle()
	{
		// The dial's z rotation is 180 minus the angle, so 120 gives 60 and 360 gives -180.
		anglePanelRef.transform.localEulerAngles = new Vector3(345.1089f,0,180-combination[3]);
	}
	
	public void UpdateCoords()
	{
		(textsrefs[0].GetComponent(typeof(TextMesh)) as TextMesh).text=""+combination[0];
		(textsrefs[1].GetComponent(typeof(TextMesh)) as TextMesh).text=""+combination[1];
		(textsrefs[2].GetComponent(typeof(TextMesh)) as TextMesh).text=""+combination[2];
	}
	
	public void Use(int item)
	{
	if (hasDevice == false)
		Menus.Say(TextList.GetText(new int[]{185}));
	else
		if (item == 0 && !GlobalVariables.isTeleporting)
	{
		audio.PlayOneShot((AudioClip)Resources.Load("sounds/ElevatorButton",typeof(AudioClip)));
		AnimButton();
		if (combination.SequenceEqual(new int[]{3,8,1,120}))
		{
			GlobalVariables.isTeleporting=true;
			Msc.EnableMovement(false);
			StartCoroutine(Execute("BackToLab1"));
		}
		else
			if (combination.SequenceEqual(new int[]{7,6,2,30}))
			{
				GlobalVariables.isTeleporting=true;
				StartCoroutine(Execute("ToGloom2"));
				Msc.EnableMovement(false);
			}
		else
			Menus.Say(TextList.GetText(new int[]{78}));
	}
	}
	
	void AnimButton()
	{
	}
	
	IEnumerator Execute(string what)
	{
switch (what)
{
case "BackToLab1":
	GameObject elobj = (GameObject)Instantiate(Resources.Load("Objects/ElectricRing",typeof(GameObject)), Camera.main.transform.position, Quaternion.identity );
	yield return new WaitForSeconds(2);
	// isTeleporting is cleared at the first jump, two seconds in. Movement is re-enabled only at
	// 22 seconds, after the return jump at 20.
	GlobalVariables.isTeleporting=false;
	Camera.main.transform.parent.position = targetBlackHole.transform.position;
	yield return new WaitForSeconds(16);
	Destroy(elobj.gameObject);
	elobj= (GameObject)Instantiate(Resources.Load("Objects/ElectricRing",typeof(GameObject)), Camera.main.transform.position, Quaternion.identity );
	yield return new WaitForSeconds(2);
	Camera.main.transform.parent.position = new Vector3(-296.2975f, 127.9094f, -155.571f);
	yield return new WaitForSeconds(2);
	Msc.EnableMovement(true);
	GlobalVariables.isTeleporting=false;
	break;
	case "ToGloom2":
	MapMusic.Atenuar();
	Instantiate(Resources.Load("Objects/ElectricRing",typeof(GameObject)), Camera.main.transform.position, Quaternion.identity );
	yield return new WaitForSeconds(3);
	GlobalVariables.isTeleporting=false;
	Msc.EnableMouseLook(true);
	Msc.EnableMovement(true);
	
	// Item 21 is removed before SaveInventory, so the saved inventory no longer holds it.
	Menus.RemoveItem(21);
	PlayerPrefs.SetInt("CheckpointNumber",0);
	
	PlayerPrefs.SetString("CurrentMap","Mall");
	Menus.SaveInventory();
	Menus.SaveNotes();
	
	Application.LoadLevel("Mall");
	break;
}
	}
	
	
	public void Activate()
	{
		hasDevice=true;
	}

}
