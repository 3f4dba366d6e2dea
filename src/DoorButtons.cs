/*
 * Music-box buttons that share a static record of the last five presses. Each Use sets the shared
 * audio source's pitch from btnIndex, dips the button for two physics steps, pushes btnIndex to
 * the front of the record and plays a note. When the record reads 6,4,5,3,2, newest first, the
 * grandparent receives Move once.
 */
using UnityEngine;
using System.Collections;
using System.Linq;

[System.Serializable]
public class DoorButtons : MonoBehaviour 
{
	/// <summary>
	/// The array is static, so every button writes into the same history, and each instance's Awake
	/// clears it.
	/// </summary>
	public static int[] musicCombo = new int[5];
	public int btnIndex = 1;
	public GameObject audioRef;
	private bool solved=false;
	
	void Awake()
	{
		for (int n = 0; n < 5; n++)
			musicCombo[n] = 0;
	}
	
	
	public void Use(int item)
	{
	switch (btnIndex)
	{
	case 1:
		audioRef.audio.pitch=0.8f;
		break;
	case 2:
		audioRef.audio.pitch=0.9f;
		break;
	case 3:
		audioRef.audio.pitch=1;
		break;
	case 4:
		audioRef.audio.pitch=1.1f;
		break;
	case 5:
		audioRef.audio.pitch=1.2f;
		break;
	case 6:
		audioRef.audio.pitch=1.3f;
		break;
	}
	
	StartCoroutine(Push());
	AddSequence();
	audioRef.audio.PlayOneShot((AudioClip)Resources.Load("sounds/MusicBoxNote",typeof(AudioClip)));
	}
	
	IEnumerator Push()
	{
	Vector3 pos = transform.localPosition;
	pos.z=-0.05f;
	transform.localPosition = pos;
	yield return new WaitForFixedUpdate();
	yield return new WaitForFixedUpdate();
	pos = transform.localPosition;
	pos.z=0;
	transform.localPosition = pos;

	}
	void AddSequence()
	{
	// Older presses shift right and the oldest drops off, so pressing 2,3,5,4,6 in that order
	// yields 6,4,5,3,2.
	for (int n = 4; n > 0; n--)
		musicCombo[n] = musicCombo[n - 1];
	musicCombo[0] = btnIndex;
	CheckResult();
	}

	void CheckResult()
	{
		if (solved)
			return;
		
	if (musicCombo.SequenceEqual(new int[]{6,4,5,3,2}))
		{
		solved=true;
		transform.parent.parent.SendMessage("Move");
		}
	}
}
