/*
 * Plays a hanging death sequence. Use ignores its item number and starts AcceptHang, which marks
 * the player dead, replaces the camera rig with a loaded dead-camera prefab, shows dialogue, steps
 * the renderer through the pics frames, then fades out and loads a scene chosen by
 * GlobalVariables.freedKnifeGuy.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[System.Serializable]
public class HangAnim : MonoBehaviour
{
	public virtual void Use(int item)
	{
		StartCoroutine(AcceptHang());
	}
	public virtual System.Collections.IEnumerator AcceptHang()
	{
		GlobalVariables.isPlayerDead = true;
		// Destroys the main camera's parent, so the player rig is gone before the replacement
		// camera is spawned.
		Destroy(Camera.main.transform.parent.gameObject);
		GameObject cam = (GameObject)Instantiate((GameObject)Resources.Load("CameraDead",typeof(GameObject)),new Vector3(27.65028f,102.0266f,-363.8152f),Quaternion.identity);
		cam.transform.localEulerAngles = new Vector3(6.182312f,67.46718f,0);
		Msc.ShowAction(false);
		Menus.Say(new string[] {TextList.GetText(128),TextList.GetText(129),TextList.GetText(130),@".......... ............. .. .   ."});
		
		// pics needs at least seven textures, indices 0 to 6, with 2 and 3 alternating twice.
		renderer.material.mainTexture = pics[0];
		yield return new WaitForSeconds(0.5f);
		renderer.material.mainTexture = pics[1];
		yield return new WaitForSeconds(0.5f);
		renderer.material.mainTexture = pics[2];
		yield return new WaitForSeconds(0.3f);
		renderer.material.mainTexture = pics[3];
		yield return new WaitForSeconds(0.3f);
		renderer.material.mainTexture = pics[2];
		yield return new WaitForSeconds(0.3f);
		renderer.material.mainTexture = pics[3];
		yield return new WaitForSeconds(0.3f);
		renderer.material.mainTexture = pics[4];
		yield return new WaitForSeconds(0.5f);
		renderer.material.mainTexture = pics[5];
		yield return new WaitForSeconds(0.5f);
		renderer.material.mainTexture = pics[6];
		yield return new WaitForSeconds(0.3f);
		
		StartCoroutine(Msc.Fade(3,false));
		MapMusic.Atenuar();
		yield return new WaitForSeconds(3);
		// Only a value of zero leads to GoodEnding; any other value clears the dead flag and saves
		// notes before loading ToNGP.
		if(GlobalVariables.freedKnifeGuy == 0){
			Application.LoadLevel("GoodEnding");
		}
		else{
			GlobalVariables.isPlayerDead = false;
			Menus.SaveNotes();
			Application.LoadLevel("ToNGP");
		}
		
	}
	
	public Texture2D[] pics;
}
