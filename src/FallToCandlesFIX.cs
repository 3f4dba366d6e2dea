/*
 * Watches the camera rig's height each frame. When the rig reaches -654.2735 or below, fix runs
 * once and either loads targetMap or teleports the rig to objetive.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FallToCandlesFIX : MonoBehaviour
{
	public AudioClip sound; 
	public GameObject objetive;
	
	public bool changeBackGround; 
	public Color newBackground; 
	
	public string targetMap = string.Empty;
	
	public int fadeTime;
	
	public bool freezeCam = true;
	public bool freezeMove = true;
	
	public virtual void Update()
	{
		// fix sets isTeleporting before its first yield, so later frames skip starting it again.
		if(Camera.main.transform.parent.position.y<=-654.2735f)
		if(!GlobalVariables.isTeleporting)
		StartCoroutine(fix());
	}
	public virtual IEnumerator fix()
	{
		GlobalVariables.isTeleporting = true;
		if(sound!=null)
			Camera.main.audio.PlayOneShot(sound); 
		if(targetMap!=string.Empty){
			StartCoroutine(Msc.Fade(fadeTime,false));
			MapMusic.Atenuar();
		}
		else
			StartCoroutine(Msc.Fade(fadeTime,true));
		if(freezeCam)
			Msc.EnableMouseLook(false);
		if(freezeMove)
			Msc.EnableMovement(false);
			
		
		yield return new WaitForSeconds(fadeTime);
		if(changeBackGround)
			Camera.main.backgroundColor = newBackground;
		if(targetMap!=string.Empty){
			GlobalVariables.isTeleporting = false;
			Application.LoadLevel(targetMap);
		}else{
			// Places the rig 0.8 units above the target. After fading in and waiting a second,
			// look and movement are re-enabled whatever freezeCam and freezeMove held.
			Camera.main.transform.parent.position = objetive.transform.position+new Vector3(0,0.8f,0);
			StartCoroutine(Msc.DesFade(fadeTime));
			yield return new WaitForSeconds(1);
			Msc.EnableMouseLook(true);
		    Msc.EnableMovement(true);
			GlobalVariables.isTeleporting = false;
		}
	}
}
