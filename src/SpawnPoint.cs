/*
 * Each spawn point compares spawnNumber with the stored CheckpointNumber; a match spawns the
 * Player prefab 0.8 units above it, sets the camera background to skycolour and runs any
 * specialCommand, while other points destroy themselves.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[System.Serializable]
public class SpawnPoint : MonoBehaviour
{
	public virtual void Start()
	{
		Debug.Log("salio de aqui");
		if(PlayerPrefs.GetInt("CheckpointNumber",0) == spawnNumber){
			player = (GameObject)Instantiate((GameObject)Resources.Load("Player",typeof(GameObject)),transform.position+new Vector3(0,0.8f,0),transform.rotation);
			Camera.main.backgroundColor = skycolour;
			if(specialCommand != null && specialCommand != string.Empty) StartCoroutine(Command(specialCommand));
		}
		else Destroy(gameObject);
	}
	
	/// <summary>
	/// A coroutine, so some cases can wait a second before showing a line; unlisted strings do
	/// nothing.
	/// </summary>
	public virtual System.Collections.IEnumerator Command(string str)
	{
		switch(str){
			case "NormalModeIntro":
				break;
			case "NGPModeIntro":
				Inventory.disableNotes = true;
				break;
			case "Gloom2SpawnfistTime":
				player.SendMessage("CreateTint");
				yield return new WaitForSeconds(1);
				Menus.SayEthan(TextList.GetText(new int[]{186}));
				break;
			case "Gloom2Spawn":
				player.SendMessage("CreateTint");
				break;
			case "Gloom2-Mall2":
				player.SendMessage("CreateTint");
				RenderSettings.fogDensity = 0.1f;
				DripsTemp.Kill();
				break;
			case "Gloom2LastPart":
				// Swaps the music clip for the silence resource and sets a black background,
				// overriding skycolour set in Start.
				MapMusic.musicObj.audio.clip = (AudioClip)Resources.Load("sounds/silence",typeof(AudioClip));
				player.SendMessage("CreateTint");
				RenderSettings.fogDensity = 0.13f;
				Camera.main.backgroundColor = Color.black;
				break;
			case "TortureChamber":
				yield return new WaitForSeconds(1);
				Menus.SayEthan(TextList.GetText(new int[]{176}));
				break;
		}
	}
	
	public int spawnNumber;
	public Color skycolour;
	public string specialCommand;
	private GameObject player;
}
