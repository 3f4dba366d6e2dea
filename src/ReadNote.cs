/*
 * Picking up a note plays the Paper sound, adds note addNote, opens the notes view, unlocks up to
 * two content ids (skipping any set to -1) and destroys itself.
 */
using UnityEngine;

[System.Serializable]

public class ReadNote : MonoBehaviour 
{
	
	public int addNote;
	public int unlockContent = -1;
	public int unlockContent2 = -1;
	
	public virtual void Use(int item) 
	{
		Camera.main.audio.PlayOneShot((AudioClip)Resources.Load ("sounds/Paper", typeof(AudioClip)));
		Menus.AddNote (addNote);
		NotesMenu.ShowNotes();
		if(unlockContent != -1)
			Menus.UnlockContent (unlockContent, true);
			
		if(unlockContent2 != -1)
			Menus.UnlockContent (unlockContent2, false);
			
		Destroy (gameObject);
	}
	
}
