/*
 * Reacts to items used on a manikin through a three-step state held in estado. Item 14 moves it
 * from state 0 to 1 by retexturing its first child. Item 16 then moves it to state 2 by lighting a
 * fire below it, starting a looping fire sound, destroying eliminate and raising fog density. Each
 * state answers other items with a fixed message.
 */
using UnityEngine;

public class HangedManikin : MonoBehaviour {
	
	public Texture2D mTexture;
	public GameObject eliminate;
	
	private int estado = 0;
	// 0 Desatado, 1 con el cabezon
	
	public void Use (int item) {
		if (estado == 0) {
			if (item == 0)
				Menus.Say(new string[] { TextList.GetText(134) });

			else if (item == 14) {
				Menus.Say(new string[] { TextList.GetText(136), TextList.GetText(137) });
				estado = 1;
				
				// The first child carries the renderer that receives mTexture.
				Transform sesgman = transform.GetChild(0);
				sesgman.renderer.material.mainTexture = mTexture;
				Menus.RemoveItem(14);
			}
			
			else if (item == 16) {
				Menus.Say(new string[] { TextList.GetText(135) });
			}
			else {
				Menus.Say(new string[] { TextList.GetText(106) });
			}
		}
		else if (estado == 1) {
			if (item == 0)
				Menus.Say(new string[] { TextList.GetText(117), TextList.GetText(137) });

			else if (item == 16) {
				Menus.Say(new string[] { TextList.GetText(138) });
				
				CreateMatchSound();
								
				// Uses this object's own AudioSource, which is not added here, so the object must
				// already have one.
				audio.clip = (AudioClip)Resources.Load("sounds/FireLoop", typeof(AudioClip));
				audio.loop = true;
				audio.Play();
				
				// The fire spawns 3.5 units below the manikin (0.75 - 4.25) and 0.05 off on x and
				// z.
				Instantiate(Resources.Load("Objects/FIRE", typeof(GameObject)), transform.position + new Vector3(0.05f, 0.75f - 4.25f, 0.05f), Quaternion.identity);
				
				Menus.RemoveItem(16);
				estado = 2;
				
				Destroy(eliminate.gameObject);
				
				RenderSettings.fogDensity = 0.15f;
			}
			else {
				Menus.Say(new string[] { TextList.GetText(118) });
			}
		}
		else if (estado == 2) {
			Menus.Say(new string[] { TextList.GetText(139) });
		}
	}
	
	public void CreateMatchSound() {
		GameObject msObj;
		msObj = new GameObject("matchsound");
		
		msObj.transform.position = transform.position;
		
		msObj.AddComponent(typeof(AudioSource));
		msObj.audio.PlayOneShot((AudioClip)Resources.Load("sounds/matches"));
	}
}
