/*
 * Implements a swinging door that the player uses with an item number, where 0 means using it
 * empty-handed. Use picks one of three behaviours from requiredItem: a free door that toggles, a
 * door that never opens and only answers with a random message, or a locked door that opens once
 * the matching item is offered and then toggles like a free one. Move runs the swing as a
 * coroutine over ten fixed updates, plays the open or close sound and keeps isOpen and isLocked in
 * step. OpenOnly, CloseOnly and OpenOnlyShadow go through Use(0), so the same rules apply, while
 * Wake calls Move directly.
 */
using UnityEngine;

public class Door : MonoBehaviour {
	/// <summary>
	/// 0 makes a free door, -2 a door that never opens, and any other value is the item number that
	/// unlocks it.
	/// </summary>
	public int requiredItem = 0;
	public string messageIfLocked = "";
	public int messageIndexIfLocked = 0;
	public bool removeItem = false;

	private bool isOpen = false;
	/// <summary>
	/// Set while an opening swing runs, so a free or unlocked door ignores Use until that swing
	/// ends.
	/// </summary>
	private bool isLocked = false;
	private bool isUnlocked = false;

	public bool isTheKeycardDoor;
	
	public bool reverse = false;
	
	public bool startOpen = false;
	
	/// <summary>
	/// Slots by position: 0 open, 1 close, 2 locked try, 3 unlock; an empty slot falls back to the
	/// matching sound under Resources/sounds.
	/// </summary>
	public AudioClip[] customSounds;
	
	/// <summary>
	/// Set only by OpenOnlyShadow, and it affects just the next Use call.
	/// </summary>
	private bool shadowCasted = false;

	public void Use (int item) {
		if (requiredItem == 0) {
			if (item == 0 && !isLocked) {
				isUnlocked = true;
				StartCoroutine(Move());
			}
		}
		else if (requiredItem == -2) {
			if (shadowCasted) {
				shadowCasted = false;
				return;
			}
				
			string[] bonkMessages = new string[4];
			
			bonkMessages[0] = TextList.GetText(43);
			bonkMessages[1] = TextList.GetText(44);
			bonkMessages[2] = TextList.GetText(45);
			bonkMessages[3] = TextList.GetText(46);

			// MRandom(0, 3) returns 0 to 3 inclusive, so any of the four messages can be chosen.
			Menus.Say(new string[] { bonkMessages[Msc.MRandom(0, bonkMessages.Length -1)] });
										
			// PlayOneShot below needs an AudioSource, so one is added the first time it is
			// missing.
			if (!GetComponent(typeof(AudioSource)))
				this.gameObject.AddComponent(typeof(AudioSource));

			if (customSounds.Length == 0 || (customSounds.Length != 0 && !customSounds[2]))
				this.audio.PlayOneShot((AudioClip)Resources.Load ("sounds/doorTry"));
			else
				this.audio.PlayOneShot(customSounds[2]);
		}
		else {
			// Once unlocked, the door behaves like a free one and no item is checked again.
			if (isUnlocked) {
				if (!isLocked)
					StartCoroutine(Move());
			}
			else {
				// When a shadow triggers the opening, locked feedback is suppressed. The flag is
				// cleared on every way out of Use.
				if (shadowCasted) {
					shadowCasted = false;
					return;
				}
			
				if (item == 0) {
					Menus.Say(new string[] { TextList.GetText(messageIndexIfLocked) });
					
					if (!GetComponent(typeof(AudioSource)))
						this.gameObject.AddComponent(typeof(AudioSource));
					
					if (customSounds.Length == 0 || (customSounds.Length != 0 && !customSounds[2]))
						this.audio.PlayOneShot((AudioClip)Resources.Load ("sounds/doorTry"));
					else
						this.audio.PlayOneShot(customSounds[2]);
				}
				else if (item == requiredItem) {
					// key, llaves
					isUnlocked = true;
					
					string[] unlockMessages = new string[3];
					
					unlockMessages[0] = TextList.GetText(54);
					unlockMessages[1] = TextList.GetText(116);
					unlockMessages[2] = TextList.GetText(69);
					
					Menus.Say(new string[] { unlockMessages[Msc.MRandom(0, 2)] });
					
					if (removeItem) 
						Menus.RemoveItem(requiredItem);
	
					StartCoroutine(Move());
					
					if (!GetComponent(typeof(AudioSource)))
						this.gameObject.AddComponent(typeof(AudioSource));
						
					// Keycard doors play no unlock sound here; the open sound from Move still
					// plays.
					if (!isTheKeycardDoor) {
						if (customSounds.Length == 0 || (customSounds.Length != 0 && !customSounds[3]))
							this.audio.PlayOneShot((AudioClip)Resources.Load ("sounds/doorUnlock"));
						else
							this.audio.PlayOneShot(customSounds[3]);
					}
				}
				else {
					// Any item other than the required one only gets this refusal message.
					Menus.Say(new string[] { TextList.GetText(72) });
				}	
			}
		}
		
		shadowCasted = false;
	}
	
	public System.Collections.IEnumerator Move () {
		// Only the opening swing marks the door busy; a closing swing leaves isLocked false.
		if (!isOpen)
			isLocked = true;
		
		// The collider stays off for the whole swing and is turned back on at the end.
		GetComponent<Collider>().enabled = false;
		
		if (isOpen) {
			if (!GetComponent(typeof(AudioSource)))
				this.gameObject.AddComponent(typeof(AudioSource));
					
			if (customSounds.Length == 0 || (customSounds.Length != 0 && !customSounds[1]))
				this.audio.PlayOneShot((AudioClip)Resources.Load ("sounds/DoorClose"));
			else
				this.audio.PlayOneShot(customSounds[1]);
			
			// Ten steps of 9 degrees turn the parent transform by 90 degrees; reverse flips the
			// direction, and opening turns the opposite way to closing.
			for (int x = 0; x < 10; x ++) {				
				if (!reverse)
					transform.parent.localEulerAngles += new Vector3(0, 9, 0);
				else
					transform.parent.localEulerAngles -= new Vector3(0, 9, 0);
					
				yield return new WaitForFixedUpdate ();
			}
			
			isOpen = false;
		}
		else {
			if (!GetComponent(typeof(AudioSource)))
				this.gameObject.AddComponent(typeof(AudioSource));
					
			if (customSounds.Length == 0 || (customSounds.Length != 0 && !customSounds[0]))
				this.audio.PlayOneShot((AudioClip)Resources.Load ("sounds/DoorOpen"));
			else
				this.audio.PlayOneShot(customSounds[0]);
					
			for (int x = 0; x < 10; x ++) {
				if (!reverse)
					transform.parent.localEulerAngles -= new Vector3(0, 9, 0);
				else
					transform.parent.localEulerAngles += new Vector3(0, 9, 0);
					
				yield return new WaitForFixedUpdate ();
			}
			
			isOpen = true;
		}
		
		isLocked = false;
		GetComponent<Collider>().enabled = true;
		
		yield return new WaitForFixedUpdate ();
	}
	
	public void Start () {
		// Starting open runs the normal opening swing, sound included.
		if (startOpen)
			StartCoroutine(Move());
	}
	
	/// <summary>
	/// On a door that is still locked, Use(0) shows the locked message instead of opening it.
	/// </summary>
	public void OpenOnly () {
		if (!isOpen)
			Use(0);
	}
	
	/// <summary>
	/// Same as OpenOnly, but a locked door gives no message or sound.
	/// </summary>
	public void OpenOnlyShadow () {
		if (!isOpen) {
			shadowCasted = true;
			Use(0);
		}
	}
	
	public void CloseOnly () {
		if (isOpen)
			Use(0);
	}
	
	/// <summary>
	/// Runs the swing directly, skipping requiredItem and the lock checks, so it opens or closes
	/// even a locked door.
	/// </summary>
	public void Wake () {
		StartCoroutine(Move());
	}
}
