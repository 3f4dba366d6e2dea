/*
 * Plays the opening sequence only when the saved CheckpointNumber is 0 or missing. It spawns a
 * camera with its MallVideo animation slowed to 0.7 and replacement gates, and removes the normal
 * gates. It then fades and tints the view, plays two gate hits, saves checkpoint 1 and loads the
 * Mall level about five seconds in.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class StartMap : MonoBehaviour 
{
	public GameObject normalGatesRef;
	
	void Start()
	{
		if (PlayerPrefs.GetInt("CheckpointNumber",0) != 0)
			return;
		
		GameObject videoref = (GameObject)Instantiate(Resources.Load("Objects/MallVideoCam",typeof(GameObject)), new Vector3(99.61232f,-853.822f,-27.04209f), Quaternion.identity );
		videoref.animation["MallVideo"].speed = 0.7f;
		Instantiate(Resources.Load("Objects/VideoGates",typeof(GameObject)), new Vector3(99.18053f,-865.4163f,-27.20395f), Quaternion.identity );
		Destroy(normalGatesRef.gameObject);
		
		StartCoroutine(Msc.ShockDeFadeOnly());
		Camera.main.SendMessage("CreateTint");
		StartCoroutine(Init());
	}
	
	IEnumerator Init()
	{
		StartCoroutine(GateHit());
		MapMusic.Atenuar();
		yield return new WaitForSeconds (2);
		// Checkpoint 1 is saved before the load, so this sequence is skipped the next time the map
		// starts.
		PlayerPrefs.SetInt("CheckpointNumber",1);
		PlayerPrefs.Save();
		StartCoroutine(Msc.Fade(1,false));
		yield return new WaitForSeconds(3);
		Application.LoadLevel("Mall");
		
	}
	
	IEnumerator GateHit()
	{
		yield return new WaitForSeconds(1.2f);
		print("lalal play");
		Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/GateHitOnFall",typeof(AudioClip)));
		yield return new WaitForSeconds(0.6f);
		// The second hit is the same clip raised to pitch 1.5, and that pitch stays on the
		// camera's audio source.
		Camera.main.audio.pitch = 1.5f;
		Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/GateHitOnFall",typeof(AudioClip)));
	}
}
