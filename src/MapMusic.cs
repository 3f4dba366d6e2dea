/*
 * Drives scene music through a static handle. Awake stores this object in musicObj, and the static
 * calls send messages by method name to it. If several instances exist, musicObj points at
 * whichever woke last. Start sends FixC, which fades volume in by 0.01 per fixed step up to
 * mapMusicVolume.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
[RequireComponent(typeof(AudioSource))]
public class MapMusic : MonoBehaviour
{
	[System.NonSerialized]
	public static GameObject musicObj;
	
	public float mapMusicVolume;
	
	
	public virtual void Awake(){ musicObj = gameObject; }
	public virtual void Start(){ musicObj.SendMessage("FixC"); }
	
	public static void Atenuar(){ musicObj.SendMessage("Fix");}
	public static void AtenuarSlow(){ musicObj.SendMessage("Fix2");}
	
    public static void Persecution(){
		musicObj.SendMessage("FixB"); 
	}
	
	public static void PersecutionLast(){
		musicObj.SendMessage("FixB2"); 
	}
	
	/// <summary>
	/// Waits 3 seconds, switches to the tension clip, and raises volume 0.01 per fixed step until
	/// it reaches 0.95. FixB2 does the same at pitch 1.3.
	/// </summary>
	public virtual IEnumerator FixB()
	{
		yield return new WaitForSeconds(3);
			musicObj.audio.clip = (AudioClip)Resources.Load("sounds/M-Tension",typeof(AudioClip));
			musicObj.audio.Play();
			while(true){
			yield return new WaitForFixedUpdate();
				if(musicObj.audio.volume < 0.95f)
					musicObj.audio.volume+=0.01f;
				else break;
			}
	}
	
	
	public virtual IEnumerator FixB2()
	{
		yield return new WaitForSeconds(3);
			musicObj.audio.clip = (AudioClip)Resources.Load("sounds/M-Tension",typeof(AudioClip));
			musicObj.audio.pitch = 1.3f;
			musicObj.audio.Play();
			while(true){
			yield return new WaitForFixedUpdate();
				if(musicObj.audio.volume < 0.95f)
					musicObj.audio.volume+=0.01f;
				else break;
			}
	}
	
	
	
	public virtual IEnumerator FixC()
	{
			musicObj.audio.volume = 0;
			audio.Play();
			while(true){
			yield return new WaitForFixedUpdate();
				if(musicObj.audio.volume < mapMusicVolume)
					musicObj.audio.volume+=0.01f;
				else break;
			}
	}
	
	
	
	/// <summary>
	/// The caller must run this as a coroutine. pitch must be something Convert.ToSingle accepts,
	/// such as a boxed int or float.
	/// </summary>
	public static IEnumerator SetMusic(string cual,object pitch)
	{
			musicObj.audio.clip = (AudioClip)Resources.Load("sounds/M-"+cual,typeof(AudioClip));
			musicObj.audio.pitch = System.Convert.ToSingle(pitch);
			musicObj.audio.Play();
			while(true){
			yield return new WaitForFixedUpdate();
				if(musicObj.audio.volume < 0.95f)
					musicObj.audio.volume+=0.01f;
				else break;
			}
	}
	
	
	public virtual IEnumerator Fix()
	{	
		Debug.Log("Empezo a atenuar");
		while(true){
			yield return new WaitForFixedUpdate();
			if(musicObj.audio.volume>0)
				musicObj.audio.volume-=0.01f;
			else break;	
		}
		Debug.Log("Termino de atenuar");
	}
	
	/// <summary>
	/// Drops 0.025 every 0.1 seconds, so full volume goes silent in about 40 steps, roughly four
	/// seconds. Fix drops 0.01 per fixed step instead.
	/// </summary>
	public virtual IEnumerator Fix2()
	{	
		while(true){
			yield return new WaitForSeconds(0.1f);
			if(musicObj.audio.volume>0)
				musicObj.audio.volume-=0.025f;
			else break;	
		}
	}
}
