/*
 * Checkpoint: Save writes map, checkpoint, game mode and freedKnifeGuy to PlayerPrefs, shows two
 * stacked save texts, and Animate pulses them before destroying them and this object. The static
 * isSaving flag stops other checkpoints saving meanwhile.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[System.Serializable]
public class SaveGame : MonoBehaviour
{
	public SaveGame()
	{
		objs = new GameObject[2];
	}
	
	public virtual void Start()
	{
		// With no stored checkpoint, only checkpoint 0 saves at start, seeding the first save.
		if(PlayerPrefs.GetInt("CheckpointNumber",0) == 0){
			if(checkpointNumber == 0){
				Save();
			}
		}
	}
	
	public virtual void OnTriggerEnter(Collider other)
	{
		if(!isSaving){
			if(other.collider.tag == "Player"){
				// Checkpoints above 0 save on player entry unless already the stored one.
				if(checkpointNumber > 0 && PlayerPrefs.GetInt("CheckpointNumber",0) != checkpointNumber) Save();
			}
		}
	}
	
	public virtual void Save()
	{
		isSaving = true;
		EscapePress.font = font;
		PlayerPrefs.SetString("CurrentMap",mapName);
		PlayerPrefs.SetInt("CheckpointNumber",checkpointNumber);
		PlayerPrefs.SetInt("GameMode",GlobalVariables.gameMode);
		PlayerPrefs.SetInt("FreedKnifeGuy",GlobalVariables.freedKnifeGuy);
		PlayerPrefs.Save();
		
		objs[0] = new GameObject();
		objs[0].transform.position = new Vector3(1,0,10);
		objs[1] = new GameObject();
		objs[1].transform.position = new Vector3(1,0,9);
		
		objs[0].AddComponent(typeof(GUIText));
		objs[1].AddComponent(typeof(GUIText));
		
		objs[0].guiText.text = TextList.GetText(15);
		objs[1].guiText.text = TextList.GetText(15);
		
		objs[0].guiText.anchor = TextAnchor.LowerRight;
		objs[1].guiText.anchor = TextAnchor.LowerRight;
		
		objs[0].guiText.font = font;
		objs[1].guiText.font = font;
		
		objs[0].guiText.fontSize = 20;
		objs[1].guiText.fontSize = 20;
		
		objs[0].guiText.color = Color.white;
		objs[1].guiText.color = Color.black;
		
		objs[0].guiText.pixelOffset -= new Vector2(4,0);
		objs[0].guiText.pixelOffset += new Vector2(0,4);
		
		// The black copy sits at (-5,5) against the white one's (-4,4), one pixel apart.
		objs[1].guiText.pixelOffset -= new Vector2(5,0);
		objs[1].guiText.pixelOffset += new Vector2(0,5);
		
		StartCoroutine(Animate());
	}
	
	public virtual System.Collections.IEnumerator Animate()
	{
		// Each of three cycles takes 40 fixed steps: white text dims from 1 to 0.525 grey, then
		// brightens from 0.5 to 0.975.
		for(int index=0;index<3;index++){
			for(int index2=0;index2<20;index2++){
				yield return new WaitForFixedUpdate();
				float factor = 1 - index2*0.025f;
				objs[0].guiText.color = new Color(factor,factor,factor,1);
			}
			for(int index2=0;index2<20;index2++){
				yield return new WaitForFixedUpdate();
				float factor = 0.5f + index2*0.025f;
				objs[0].guiText.color = new Color(factor,factor,factor,1);
			}
		}
		DestroyObject(objs[0]);
		DestroyObject(objs[1]);
		// Cleared before this object is destroyed, letting the next checkpoint save.
		isSaving = false;
		DestroyObject(gameObject);
	}
	
	
	public Font font;
	
	private GameObject[] objs;
	public string mapName;
	public int checkpointNumber;
	
	[System.NonSerialized]
	public static bool isSaving;
}
