/*
 * Start runs one closing sequence. After Msc.DesFade(3) and a 3-second wait, it fades this GUI
 * texture partly in, plays a sound and starts Msc.Fade. After 5 more seconds it clears the
 * inventory, sets CheckpointNumber to 0 and loads TortureChambers.
 */
using UnityEngine;
using System.Collections;

public class extraEndAnim : MonoBehaviour {
	
	public virtual void Start() {
		StartCoroutine(this.Anim());
	}
	
	public virtual IEnumerator Anim() {
		StartCoroutine(Msc.DesFade(3));
		yield return new WaitForSeconds(3);
		int i = 0;		
		// 50 physics steps raise alpha in 0.01 steps from 0 to 0.49, so the texture never reaches
		// full opacity.
		while( i < 50) {

			Color color =this.guiTexture.color;

			color.a =i*0.01f;
			this.guiTexture.color = color;
			yield return new WaitForFixedUpdate();
			i++;
		}
		Camera.main.audio.PlayOneShot(((AudioClip)Resources.Load("sounds/MiniTense",typeof(AudioClip))));
		StartCoroutine(Msc.Fade(3,false));
		yield return new WaitForSeconds(5);
		Menus.ClearInventory();
		PlayerPrefs.SetInt("CheckpointNumber",0);
		Application.LoadLevel("TortureChambers");
	}
}
