/*
 * A three-digit channel puzzle on a TV. Using item 15 brings up an on-screen remote and freezes
 * player control; the remote's buttons call PowerB and ChangeChannel through MapVars.tvObj.
 * Entering 925 removes the remote, restores control, consumes item 15, wakes both church gates and
 * plays a bell. isOn, actualChannel and remoteReference are shared by these methods, and
 * ScreenAnim watches actualChannel to switch the screen to a looping program.
 */
using UnityEngine;
using System.Collections;
using System.Linq;

[System.Serializable]
public class tv : MonoBehaviour 
{
	public GameObject screenObj;
	public TextMesh textObj;
	
	public GameObject[] churchGates;
	
	/// <summary>
	/// Channel shown at power-on until three digits are entered.
	/// </summary>
	private int[] actualChannel = new int[]{2,5,4};
	private int[] tempChannel = new int[3];
	private int clickedTimes;
	private float cancelDelay = 30;
	private bool isOn;
	
	
	private GameObject remoteReference;
	
	public virtual void Use (int item) 
	{
		// Once solved, Use only says text 119 and sets Menus.lockInv to false.
		if(actualChannel.SequenceEqual(new int[]{9,2,5}))
		{
			Menus.Say(new string[]{TextList.GetText (119)});
			Menus.lockInv = false;
			return;
		}
		// Opens the remote only while the TV is off and only if no remote exists yet.
		if(item == 15 && !isOn && remoteReference == null)
		{
			Msc.EnableCursorGraph(true);
			remoteReference = (GameObject)Instantiate ((GameObject)Resources.Load ("GUI/Remote", typeof(GameObject)),new Vector3(0,0,-1), Quaternion.identity);
			Msc.EnableMouseLook(false);
			Msc.EnableMovement(false);
			Msc.EnableInteract(false);
		}
		else if(item == 0 && remoteReference == null)
			Menus.Say(new string[]{TextList.GetText (107)});
		else if(remoteReference == null)
			Menus.Say(new string[]{TextList.GetText (106)});
	}
	
	
	public virtual IEnumerator ChangeChannel (int digit) 
	{
		if(isOn)
		{
			cancelDelay = 30f;
			// Digits fill tempChannel in order and unfilled slots show as 0, so pressing 9 first
			// displays 900.
			if(clickedTimes == 0)
			{
				tempChannel[0] = digit;
			}
			else if(clickedTimes == 1)
			{
				tempChannel[1] = digit;
			}
			else if(clickedTimes == 2)
			{
				tempChannel[2] = digit;
				// tempChannel is replaced with a new array right after this, so actualChannel
				// keeps the committed digits.
				actualChannel = tempChannel;
				tempChannel = new int[3];
				clickedTimes = 0;
				textObj.text = actualChannel[0].ToString() + actualChannel[1].ToString() + actualChannel[2].ToString();
				
				// blockControl stops further button presses during the 0.5 s pause before the
				// remote is destroyed.
				if(actualChannel.SequenceEqual(new int[]{9,2,5}))
				{
					Msc.EnableCursorGraph(false);
					Msc.EnableInteract(true);
					((tvremote)remoteReference.GetComponent (typeof(tvremote))).blockControl = true;
					Menus.Say(new string[]{TextList.GetText (132)});
					yield return new WaitForSeconds(0.5f);
					textObj.text = string.Empty;
					Destroy (remoteReference.gameObject);
					Msc.EnableMouseLook(true);
					Msc.EnableMovement(true);
					Menus.RemoveItem(15);
					churchGates[0].SendMessage("Wake", null);
					churchGates[1].SendMessage("Wake", null);
					audio.Stop ();
					audio.loop = false;
					audio.PlayOneShot((AudioClip)Resources.Load ("sounds/ChurchBell"));
					yield return new WaitForSeconds(2);
					Menus.Say(new string[]{TextList.GetText (133)});
				}
				yield break;
			}
			clickedTimes += 1;
			
			textObj.text = tempChannel[0].ToString() + tempChannel[1].ToString() + tempChannel[2].ToString();
			
		}
	}
	
	public virtual IEnumerator DelayManage () 
	{
		while(true)
		{
			// Counts down from 30, waiting cancelDelay * 0.1 s at each step. With no key press,
			// the partial entry is committed after 3.0 + 2.9 + ... + 0.1 = 46.5 s; every
			// ChangeChannel call resets the count to 30.
			if(cancelDelay > 0)
			{
				yield return new WaitForSeconds(cancelDelay * 0.1f);
				cancelDelay -= 1;
			}
			else if(cancelDelay == 0)
			{
				// Commits whatever digits were entered, zeros included, then sets -1 so the loop
				// idles each frame until the next key press.
				actualChannel = tempChannel;
				tempChannel = new int[3];
				clickedTimes = 0;
				cancelDelay = -1;
				if(isOn)
					textObj.text = actualChannel[0].ToString() + actualChannel[1].ToString() + actualChannel[2].ToString();
			}
			else
				yield return null;
		}
	}
	
	
	public virtual void PowerB () 
	{
		if(isOn)
		{
			// Turning off also hides the system cursor; turning on loads Static as a looping clip
			// and shows the cursor.
			audio.Stop();
			Power(false);
			Screen.showCursor = false;
		}
		else
		{
			audio.clip = (AudioClip)Resources.Load ("sounds/Static", typeof(AudioClip));
			
			audio.loop = true;
			audio.Play();
			Power(true);
			Screen.showCursor = true;
		}
	}
	
	public virtual void Power (bool turnOn) 
	{	
		if(turnOn)
		{
			isOn = true;
			screenObj.renderer.enabled = true;
			textObj.text = actualChannel[0].ToString() + actualChannel[1].ToString() + actualChannel[2].ToString();
		}
		else
		{
			isOn = false;
			screenObj.renderer.enabled = false;
			textObj.text = string.Empty;
			
			if(remoteReference != null)
				Destroy (remoteReference.gameObject);
			
			Msc.EnableMouseLook(true);
			Msc.EnableMovement(true);
			Msc.EnableInteract(true);
		}
	}
	
	
	public virtual IEnumerator ScreenAnim () 
	{
		
		while(true)
		{
			yield return new WaitForSeconds(0.1f);
		
			// While the screen is visible, the texture offset is randomized every 0.1 s.
			if(screenObj.renderer.enabled)
				screenObj.renderer.material.mainTextureOffset = new Vector3(Random.value, Random.value);
			
			// When the channel becomes 925, offset and scale are reset and this loop ends; from
			// then on TvProgA and TvProgB alternate every 0.1 s.
			if(actualChannel.SequenceEqual(new int[]{9,2,5}))
			{
				screenObj.renderer.material.mainTextureScale = new Vector2(1,1);
				screenObj.renderer.material.mainTextureOffset = new Vector2(0,0);
				break;
			}
				
		}
		while(true)
		{
			yield return new WaitForSeconds(0.1f);
			screenObj.renderer.material.mainTexture = (Texture2D)Resources.Load ("Objects/TvProgA", typeof(Texture2D));
			yield return new WaitForSeconds(0.1f);
			screenObj.renderer.material.mainTexture = (Texture2D)Resources.Load ("Objects/TvProgB", typeof(Texture2D));
		}
		
		
	}
	
	public virtual void Start () 
	{
		// Registering here lets tvremote buttons reach this TV; Power(false) starts it off, with
		// player control enabled.
		MapVars.tvObj = gameObject;
		StartCoroutine(ScreenAnim());
		Power (false);
	}
	
}
