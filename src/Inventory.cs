/*
 * Reads input each frame to open and close the inventory, notes and pause menus, to move the
 * selected slot and to start combining items. All of this goes through static state in Menus.
 * Awake resets the static flags and the combine selection, plays the black vignette backward to
 * fade in, locks the cursor and creates the eye GUI. Contar counts seconds played while it runs as
 * a coroutine. exitingLock stops all input handling.
 */
using UnityEngine;
using System.Collections;

public class Inventory : MonoBehaviour{
	static public int contadorTemporal = 0;

	private bool joystickAxisLock = false;
	
	static public bool exitingLock = false;

	public static bool disableNotes;

	public void Awake() {
		disableNotes = false;
		
		exitingLock = false;
		// -1 marks an empty combine choice, and Update and ItemDesc test toCombine[0] against it.
		Menus.toCombine[0] = -1;
		Menus.toCombine[1] = -1;
		
		
		GameObject vignette;
		vignette = (GameObject)Instantiate(Resources.Load("GUI/VignetteBlack", typeof(GameObject)), new Vector3(0.5f,0.5f,-10),Quaternion.identity);
		
		// Starting at the clip's end with speed -1 plays Fade2Black in reverse.
		vignette.animation["Fade2Black"].time = vignette.animation["Fade2Black"].length;
		vignette.animation["Fade2Black"].speed = -1;
		vignette.animation.Play("Fade2Black");
		
		Msc.cameraFix2 = false;
		
		Screen.showCursor = false;
		Screen.lockCursor = true;
		Menus.eyeGUI = (GameObject)Instantiate(Resources.Load("GUI/eye", typeof(GameObject)), new Vector3(0.5f,0.5f,8),Quaternion.identity);

	}
	
	public IEnumerator Contar() {
		while (true) {
			yield return new WaitForSeconds(1);
			contadorTemporal++;
			Debug.Log("TIEMPO JUGADO: "+contadorTemporal);
		}
	}
	
	public void Update () {
		if (exitingLock) return;
		
		if (!GlobalVariables.isGamePaused && !Menus.notesMenuOpen) {
			if (!Menus.lockInv) {
				// This branch runs when lockInv is clear. E, Fire1 or Escape call ShowInv(false),
				// unless a combine has been started in toCombine[0].
				if ((Input.GetKeyDown(GlobalVariables.inputE) || Input.GetButtonDown("Fire1") || Input.GetKeyDown (KeyCode.Escape)) && Menus.toCombine[0] == -1) {
					StartCoroutine(Menus.ShowInv(false));
				} else if (Input.GetButtonDown("Notes")) {
					if (!disableNotes) {
						// The inventory is hidden first, then the notes open.
						StartCoroutine(Menus.ShowInv (false));
						NotesMenu.ShowNotes ();
					}	
				}	
			} else {
				if (Input.GetButtonDown("Notes") || Input.GetKeyDown(KeyCode.Mouse2)) {
					if (!disableNotes) {
						NotesMenu.ShowNotes ();
					}
				}
			}
		
			
			// A zero in slot 0 skips all slot handling.
			if (Menus.Inventory[0] != 0) {
				if (!Menus.lockInv && !Menus.superLock) {
					// joystickAxisLock makes a held key or axis act once. It is cleared only when
					// the scroll axis reads 0.
					if ((Input.GetKeyDown(GlobalVariables.inputC) || Input.GetKeyDown(KeyCode.Mouse2) || Input.GetButtonDown("CombineControl")) && !joystickAxisLock) {
						joystickAxisLock = true;
						Menus.CreateCombinator();		
					} else if ((Input.GetKeyDown(GlobalVariables.inputE) || Input.GetButtonDown("Fire1")) && Menus.toCombine[0] != -1) {
						Menus.CreateCombinator();
					} else if (Input.GetKeyDown(KeyCode.Escape)) {
						StartCoroutine(Menus.ShowInv(false));
					}				
				}

				// superLock with lockInv clear blocks slot cycling.
				if (Menus.superLock == true && !Menus.lockInv) return;
				
				if ((Input.GetAxis("Mouse ScrollWheel") > 0  || Input.GetKeyDown(GlobalVariables.inputX)) && !joystickAxisLock) {
					joystickAxisLock = true;
					StartCoroutine(Menus.ShowInv (true));
					// Slots run 0 to 7. From slot 2 with slot 3 empty, the selection wraps to 0.
					// From slot 7 it goes to 0 if slot 0 holds an item.
					if (Menus.curInvSlot < 7 && Menus.Inventory[Menus.curInvSlot+1] != 0) Menus.curInvSlot++;
					else if (Menus.curInvSlot == 7 && Menus.Inventory[0] != 0) Menus.curInvSlot = 0;
					else if (Menus.curInvSlot < 7 && Menus.Inventory[Menus.curInvSlot+1] == 0) Menus.curInvSlot = 0;
				}
				else if ((Input.GetAxis("Mouse ScrollWheel") < 0 || Input.GetKeyDown(GlobalVariables.inputZ)) && !joystickAxisLock) {
					joystickAxisLock = true;
					StartCoroutine(Menus.ShowInv (true));
					if (Menus.curInvSlot > 0 && Menus.Inventory[Menus.curInvSlot-1] != 0) Menus.curInvSlot--;
					else if (Menus.curInvSlot == 0 && Menus.Inventory[7] != 0) Menus.curInvSlot = 7;
					else if (Menus.curInvSlot == 0) {
						// Going back from slot 0 with slot 7 empty, the search runs from 6 down to
						// the last filled slot. With slots 0 to 3 filled it lands on 3, and with
						// only slot 0 filled it stays at 0.
						for(int x = 7; x > 0; x--) {
							if (Menus.Inventory[x] != 0) {
								Menus.curInvSlot = x;
								break;
							}
						}
					}
				}
				else if (Input.GetAxis("Mouse ScrollWheel") == 0) joystickAxisLock = false;
			}


			if (Input.GetKeyDown(KeyCode.Escape) && Menus.lockInv && !Menus.notesMenuOpen) {
				// Escape opens the pause menu only while lockInv is set.
				Menus.ShowPauseMenu();
			}
		} else if (GlobalVariables.isGamePaused && !Menus.notesMenuOpen) {
			if (Input.GetKeyDown(KeyCode.Escape)) {
				Menus.HidePauseMenu();
			}
		} else if (!GlobalVariables.isGamePaused && Menus.notesMenuOpen) {
			// With the notes menu open, Escape always closes it, while the Notes button or middle
			// mouse closes it only when notes are not disabled.
			if (Input.GetKeyDown(KeyCode.Escape) || ((Input.GetButtonDown("Notes") || Input.GetKeyDown (KeyCode.Mouse2)) && !disableNotes )) {
				NotesMenu.CloseNotesMenu();
				if (Msc.canInteract) Msc.EnableCursorGraph(false);
			}
		}
	}
}
