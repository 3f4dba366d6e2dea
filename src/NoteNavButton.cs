/*
 * A notes-menu navigation button that moves NotesMenu's list forward or back by one on a click or
 * a mouse-wheel turn, with a hover alpha change and a brief pressed-texture flash. nextOrPrev
 * selects the direction, where true means +1, and @lock keeps Anim runs from overlapping.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NoteNavButton : MonoBehaviour {
	
	public bool nextOrPrev;
	bool @lock;
	
	public NoteNavButton()
	{
		nextOrPrev = false;
		@lock = false;
	}
	
	// Use this for initialization
	public virtual void Start () {
		Color color = this.guiTexture.color;
		color.a = 0.35f;
		this.guiTexture.color = color;
		@lock = false;
	}
	
	public virtual void OnMouseEnter() {
		Color color = this.guiTexture.color;
		color.a = 0.5f;
		this.guiTexture.color = color;
	}
	
	public virtual void OnMouseExit() {
		Color color = this.guiTexture.color;
		color.a = 0.35f;
		this.guiTexture.color = color;
	}
	
	public virtual void OnMouseDown() {
		// The list still moves when Anim is locked and exits early, so rapid clicks each step the
		// list even though only one flash plays.
		StartCoroutine_Auto(Anim());
		
		if (nextOrPrev)
			NotesMenu.UpdateNoteList(1);
		else
			NotesMenu.UpdateNoteList(-1);
	}
	
	public virtual IEnumerator Anim() {
		if (@lock==true) 
			yield break;
		
		@lock = true;
		Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/menuHover", typeof(AudioClip)));
		if (nextOrPrev){
			this.guiTexture.texture = (Texture2D)Resources.Load("GUI/NotesMenu/NoteNavBDw",typeof(Texture2D));
			yield return new WaitForSeconds(0.1F);
			this.guiTexture.texture = (Texture2D)Resources.Load("GUI/NotesMenu/NoteNavB",typeof(Texture2D));
		}
		else{
			this.guiTexture.texture = (Texture2D)Resources.Load("GUI/NotesMenu/NoteNavADw",typeof(Texture2D));
			yield return new WaitForSeconds(0.1F);
			this.guiTexture.texture = (Texture2D)Resources.Load("GUI/NotesMenu/NoteNavA",typeof(Texture2D));
		}
		
		@lock = false;
	}
	
	public virtual void Config(bool isNext) {
		this.nextOrPrev = isNext;
	}
	
	// Update is called once per frame
	public virtual void Update() {
		// Update runs every frame. Wheel-up only acts on the previous button when the index is not
		// 0, and wheel-down only acts on the next button when the following notes entry is
		// nonzero.
		if (Input.GetAxis("Mouse ScrollWheel") > 0 && !nextOrPrev &&  Menus.currentNoteIndex != 0) {
			StartCoroutine_Auto(Anim());
			NotesMenu.UpdateNoteList(-1);
		}
		else if (Input.GetAxis("Mouse ScrollWheel") < 0 &&  nextOrPrev && Menus.notes[Menus.currentNoteIndex+1] != 0) {
			StartCoroutine_Auto(Anim());
			NotesMenu.UpdateNoteList(1);
		}
	}
}
