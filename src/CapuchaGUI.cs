/*
 * Slides this object vertically over fixed-update steps after calling Msc.CheckIfMenuOpen, then
 * loads the "Caged" scene or destroys itself, depending on reverse.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CapuchaGUI : MonoBehaviour
{
	public bool reverse;
	
	public virtual void Start()
	{
		Msc.CheckIfMenuOpen();
		if(!reverse)
			StartCoroutine(Anim());
		else
			StartCoroutine(AnimRev());
	}
	
	/// <summary>
	/// Snaps y to 2 and lowers it 0.05 per fixed step for 33 steps, ending near 0.35. After a 2
	/// second hold it clears VoiceAproach.triggered before loading. AnimRev mirrors this, rising
	/// from 0.4 to about 2.05.
	/// </summary>
	public virtual IEnumerator Anim()
	{
		Vector3 startPos = transform.position;
		startPos.y = 2;
		transform.position = startPos;
		int x = 0;	
		while(x<33)
		{
			yield return new WaitForFixedUpdate();
			Vector3 pos = transform.position;
			pos.y = transform.position.y-0.05f;
			transform.position = pos;
			x++;
		}
		
		yield return new WaitForSeconds(2);
		VoiceAproach.triggered = false;
		Application.LoadLevel("Caged");
	}
	
	public virtual IEnumerator AnimRev()
	{
		Vector3 startPos = transform.position;
		startPos.y = 0.4f;
		transform.position = startPos;
		yield return new WaitForSeconds(0.5f);
		int x = 0;
		while(x<33)
		{
			yield return new WaitForFixedUpdate();
			Vector3 pos = transform.position;
			pos.y = transform.position.y+0.05f;
			transform.position = pos;
			x++;
		}
		Destroy(gameObject);
	}
	
	public virtual void CheckIfMenuOpen()
	{
		if(Menus.notesMenuOpen)
			NotesMenu.CloseNotesMenu();
		if(GlobalVariables.isGamePaused) 
			Menus.HidePauseMenu();
		Inventory.exitingLock = true;
	}
}
