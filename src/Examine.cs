/*
 * Casts a ray forward from this object each frame. Within 2 units it shows or hides the action cue
 * for Examinable, Item or Door targets. Within 10 units it consumes MiniTense triggers and plays a
 * sound. The use keys send "Use" to the target. The secondary key applies the held item, or says a
 * random line if none is held. Tomenu fades out, disables control and loads the Menu scene after 3
 * s.
 */
using UnityEngine;
using System.Collections;

public class Examine : MonoBehaviour{

	private RaycastHit hit;
	
	public void Update () {
		if (!GlobalVariables.isGamePaused && !Menus.notesMenuOpen) {
			if (Menus.lockInv && Msc.canInteract && Physics.Raycast(transform.position, transform.forward, out hit, 2.0f))
			{
				if (hit.collider.tag == "Examinable" || hit.collider.tag == "Item" || hit.collider.tag == "Door") {
					Msc.ShowAction(true);
				}
				else {
					Msc.ShowAction(false);
				}
			} 
			else {
				Msc.ShowAction(false);
			}


			if (Physics.Raycast(transform.position, transform.forward, out hit, 10.0f))
			{
				if (hit.collider.tag == "MiniTense") {
					// Only the collider is destroyed, so the sound plays once and later rays pass
					// through.
					Destroy(hit.collider);
					Camera.main.audio.PlayOneShot(Resources.Load("sounds/MiniTense", typeof(AudioClip)) as AudioClip);
				}
			}

			if (Input.GetKeyDown(GlobalVariables.inputE) || Input.GetButtonDown("Fire1")) {
				if (Menus.lockInv) {
					if (Physics.Raycast(transform.position, transform.forward, out hit, 2.0f))
					{
						if (hit.collider.tag == "Examinable" || hit.collider.tag == "Door") {
							// Examinables and doors get argument 0, items get no argument, and the
							// secondary key passes Menus.curID instead.
							hit.collider.SendMessage("Use",0);
						}
						else if (hit.collider.tag == "Item") {
							hit.collider.SendMessage("Use");
						}
					} 
					// Returning here skips the secondary-key handling for this frame.
					return;
				}
			}

			if (Input.GetKeyDown(GlobalVariables.inputQ) || Input.GetButtonDown("Fire2")) {
				if (Menus.lockInv && Physics.Raycast(transform.position, transform.forward, out hit, 2.0f)) {
					if (hit.collider.tag == "Examinable" || hit.collider.tag == "Door") {
						if (Menus.Holder[20] != null) {
							hit.collider.SendMessage("Use",Menus.curID);
							return;
						}
						else if (Random.value < 0.33f)  {
							Menus.Say(new string[]{TextList.GetText(40)});
							return;
						}
						else if (Random.value < 0.33f)  {
							Menus.Say(new string[]{TextList.GetText(74)});
							return;
						}
						else {
							Menus.Say(new string[]{TextList.GetText(73)});
							return;
						}
					}
				} 
			}
		}
	}

	public IEnumerator Tomenu() {
		MapMusic.Atenuar();
		StartCoroutine(Msc.Fade(3,false));
		Msc.EnableMouseLook(false);
		Msc.EnableMovement(false);
		yield return new WaitForSeconds(3.0f);
		Application.LoadLevel("Menu");
	}
}
