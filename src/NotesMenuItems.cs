/*
 * Drives one element of a paged notes screen. Each instance's optionIndex gives it a role: a topic
 * label (1–11), the description text (21), the page counter (22), the left or right arrow (23,
 * 24), or the button that loads the "Menu" level (25). In Awake each instance publishes its
 * GameObject into static fields and counts its unlocked pages. Start then calls UpdatePage, which
 * reads those statics, so it relies on every Awake in the scene having run first. Clicking a topic
 * sets the shared currentIndex, pageNum and maxPages, the arrows step pageNum, and UpdatePage
 * redraws the description, arrows and counter from that shared state.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;

[System.Serializable]
public class NotesMenuItems : MonoBehaviour
{	
	/// <summary>
	/// Selects this instance's role: 1–11 are topics and 21–25 are the special elements handled in
	/// Awake. Any other value matches no branch and stays locked.
	/// </summary>
	public int optionIndex = 0;

	/// <summary>
	/// Unlocked topic labels, stored at optionIndex-1 by Awake. Slots of locked topics stay null,
	/// and UpdateTopicColours skips them.
	/// </summary>
	public static GameObject[] noteNamesRef = new GameObject[11];
	public static GameObject descriptionRef;
	public static GameObject pageNumRef;

	/// <summary>
	/// Zero-based page within the selected topic. It is shared by all instances, so the arrows and
	/// topic labels all act on the same page.
	/// </summary>
	public static int pageNum = 0;
	/// <summary>
	/// Total pages of the selected topic, locked ones included. It stays 0 until a topic is
	/// clicked, which keeps both arrows hidden.
	/// </summary>
	public static int maxPages = 0;

	public static GameObject arrowLRef;
	public static GameObject arrowRRef;
	
	/// <summary>
	/// True for the exit button and for topics with at least one unlocked page. It decides the
	/// hover feedback and whether a click selects a topic.
	/// </summary>
	bool unlocked = false;
	
	/// <summary>
	/// Topic shown in the description; 0 means none, which blanks the page counter.
	/// </summary>
	public static int currentIndex = 0;
	
	/// <summary>
	/// Set while Exit runs, so every mouse handler ignores input during the fade.
	/// </summary>
	public static bool isExiting = false;
	
	public virtual void  Awake (){

		if(optionIndex == 21) 
		{
			// The description object registers itself and removes only this script. Unity delays
			// Destroy until after the current update loop, so the rest of Awake still runs for it.
			StartCoroutine(Msc.DesFade(3));
			descriptionRef = gameObject;
			Destroy(this);
		}
		else if (optionIndex == 22)
		{
			pageNumRef = gameObject;
			Destroy(this);	
		}
		else if (optionIndex == 23)
		{
			arrowLRef = gameObject;
			
			// Arrows start dim at 0.35 opacity, and OnMouseExit restores this value.
			Color c = guiTexture.color;
			c.a = 0.35f;
			guiTexture.color = c;			
		}
		else if (optionIndex == 24)
		{
			arrowRRef = gameObject;
			
			Color c = guiTexture.color;
			c.a = 0.35f;
			guiTexture.color = c;
		}
		else
		{
			if(optionIndex == 25){
				// The exit button takes its label from text entry 36 and counts as unlocked, so it
				// gets the same hover brightening as topics.
				guiText.text =  TextList.GetText(36);
				unlocked = true;
			}
		}
		
		// For topics 1–11 this sets the label and may set unlocked; for other indices no case
		// matches.
		SetInfo();
		
		if (unlocked) 
		{
			// The exit button (25) is also unlocked, but this bound keeps it out of noteNamesRef.
			if(optionIndex < 12)
				noteNamesRef[optionIndex-1] = gameObject;
				
			Color c = guiText.color;
			c.a = 0.6f;
			guiText.color = c;
		}
		else
		{
			// Arrows may carry no GUIText, hence the null check. The description and counter are
			// drawn at 0.9 instead of the 0.4 used for locked labels.
			if (guiText != null){ 
				if(optionIndex != 21 && optionIndex != 22) {
					Color c = guiText.color;
					c.a = 0.4f;
					guiText.color = c;
				}
				else {
					if(optionIndex == 21)
						descriptionRef.guiText.text = Menus.FormatUnlockablesContent(TextList.GetExtraInfo(-1, 0));
						
					Color c = guiText.color;
					c.a = 0.9f;
					guiText.color = c;
				}
			}
		}
	}
	
	public virtual void  Start (){
		// Unity calls Start after every Awake of the scene's active objects, so the static
		// references UpdatePage uses are set by then. Afterwards the description is set to the
		// default entry (-1, 0).
		UpdatePage();
		
		descriptionRef.guiText.text = Menus.FormatUnlockablesContent(TextList.GetExtraInfo(-1, 0));
	}
	
	public virtual void  OnMouseEnter (){
		if(isExiting) return;
		
		if(unlocked) {
			Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/menuHover", typeof(AudioClip)));
			Color c = guiText.color;
			c.a = 1;
			guiText.color = c;
		}
		else {
			// Arrows are never unlocked, so they have their own hover branch that works on the
			// texture alpha.
			if(optionIndex == 23 || optionIndex == 24)
			{
				Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/menuHover", typeof(AudioClip)));
				Color c = guiTexture.color;
				c.a = 0.5f;
				guiTexture.color = c;
			}
		}
	}
	
	public virtual void  OnMouseExit (){
		if(isExiting) return;

		if(unlocked) {
			Color c = guiText.color;
			c.a = 0.6f;
			guiText.color = c;
		}
		else
		{
			if(optionIndex == 23 || optionIndex == 24)
			{
				Color c = guiTexture.color;
				c.a = 0.35f;
				guiTexture.color = c;
			}

		}
	}
	
	/// <summary>
	/// Static fields outlive a level load, so page, page count and topic are reset here and the
	/// screen starts empty on its next visit. isExiting is cleared just before the load.
	/// </summary>
	public virtual IEnumerator Exit (){
		isExiting = true;
		StartCoroutine(Msc.Fade(2, false));
		MapMusic.Atenuar();
		// Waits out the two-second fade started above before switching level.
		yield return new WaitForSeconds(2);
		maxPages = 0;
		pageNum = 0;
		currentIndex = 0;
		isExiting = false;
		Application.LoadLevel("Menu");
	}
	
	public virtual void  OnMouseDown (){
		if(isExiting) return;
		
		if(optionIndex == 25)
			StartCoroutine(Exit());
		else
		{
			if(unlocked) {
				Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/noteMenu", typeof(AudioClip)));
				// The description written below is rewritten by UpdatePage at the end of this
				// method. That shows page 0, or the placeholder entry (0, 0) when page 0 is
				// locked.
				UpdateTopicColours();
				
				descriptionRef.guiText.text = Menus.FormatUnlockablesContent(TextList.GetExtraInfo(optionIndex, 0));
				pageNum = 0;
				currentIndex = optionIndex;
				
				// Recounts unlocked pages as SetInfo does, but also sets maxPages to the topic's
				// full page count, locked pages included. Example: topic 1 with unlockables 0 and
				// 2 set gives pages 2, the label suffix " [2/4]" and maxPages 4; its page 1 then
				// shows the placeholder.
				int pages = 0;
				// The unlockables indices for each topic must match those in SetInfo and
				// CheckIfUnlocked.
				switch (optionIndex) 
				{
					case 1: 
						if(Menus.unlockables[0]) pages++;
						if(Menus.unlockables[1]) pages++;
						if(Menus.unlockables[2]) pages++;
						if(Menus.unlockables[3]) pages++;
						
						if(pages > 0)
						{
							unlocked = true;
							maxPages = 4;
							guiText.text = TextList.GetText(501)+" ["+pages+"/4]";
						}	
						else 
							guiText.text = TextList.GetText(500);					
						break;
					
					case 2: 
						if(Menus.unlockables[5]) pages++;
						if(Menus.unlockables[6]) pages++;
						
						if(pages > 0)
						{
							unlocked = true;
							maxPages = 2;
							guiText.text = TextList.GetText(502)+" ["+pages+"/2]";
						}	
						else 
							guiText.text = TextList.GetText(500);
						break;
						
					case 3: 
						if(Menus.unlockables[8]) pages++;
						if(Menus.unlockables[9]) pages++;
						if(Menus.unlockables[10]) pages++;

						if(pages > 0)
						{
							unlocked = true;
							maxPages = 3;
							guiText.text = TextList.GetText(503)+" ["+pages+"/3]";
						}	
						else 
							guiText.text = TextList.GetText(500);
						break;
						
					case 4: 
						if(Menus.unlockables[13]) pages++;
						
						if(pages > 0)
						{
							unlocked = true;
							maxPages = 1;
							guiText.text = TextList.GetText(504)+" ["+pages+"/1]";
						}	
						else 
							guiText.text = TextList.GetText(500);
						break;
						
					case 5: 
						if(Menus.unlockables[16]) pages++;
						
						if(pages > 0)
						{
							unlocked = true;
							maxPages = 1;
							guiText.text = TextList.GetText(505)+" ["+pages+"/1]";
						}	
						else 
							guiText.text = TextList.GetText(500);
						break;
					
					case 6: 
						if(Menus.unlockables[19]) pages++;
						if(Menus.unlockables[20]) pages++;

						if(pages > 0)
						{
							unlocked = true;
							maxPages = 2;
							guiText.text = TextList.GetText(506)+" ["+pages+"/2]";
						}	
						else 
							guiText.text = TextList.GetText(500);
						break;
						
					case 7: 
						if(Menus.unlockables[23]) pages++;
						if(Menus.unlockables[24]) pages++;
						
						if(pages > 0)
						{
							unlocked = true;
							maxPages = 2;
							guiText.text = TextList.GetText(507)+" ["+pages+"/2]";
						}	
						else 
							guiText.text = TextList.GetText(500);
						break;

					case 8: 
						if(Menus.unlockables[38]) pages++;
						
						if(pages > 0)
						{
							unlocked = true;
							maxPages = 1;
							guiText.text = TextList.GetText(508)+" ["+pages+"/1]";
						}	
						else 
							guiText.text = TextList.GetText(500);
						break;				

					case 9: 
						if(Menus.unlockables[27]) pages++;
						
						if(pages > 0)
						{
							unlocked = true;
							maxPages = 1;
							guiText.text = TextList.GetText(509)+" ["+pages+"/1]";
						}	
						else 
							guiText.text = TextList.GetText(500);
						break;

					case 10: 
						if(Menus.unlockables[30]) pages++;
						if(Menus.unlockables[31]) pages++;
						if(Menus.unlockables[32]) pages++;
						
						if(pages > 0)
						{
							unlocked = true;
							maxPages = 3;
							guiText.text = TextList.GetText(510)+" ["+pages+"/3]";
						}	
						else 
							guiText.text = TextList.GetText(500);
						break;
						
					case 11: 
						if(Menus.unlockables[35]) pages++;
						
						if(pages > 0)
						{
							unlocked = true;
							maxPages = 1;
							guiText.text = TextList.GetText(511)+" ["+pages+"/1]";
						}	
						else 
							guiText.text = TextList.GetText(500);
						break;
				}
				
			} else if(optionIndex == 23 || optionIndex == 24) {
				
				// There is no bounds check here. Once pageNum reaches 0 or maxPages-1, UpdatePage
				// moves that arrow to y 100, outside the viewport, so it can no longer be clicked.
				if(optionIndex == 23)
				{
					pageNum--;
					StartCoroutine(UpdateLeftArrow());
				}
				else
				{
					pageNum++;
					StartCoroutine(UpdateRightArrow());
				}
			}
			// Runs for every click except the exit button. For a locked topic it only redraws the
			// current state.
			UpdatePage();
		}
	}
	
	/// <summary>
	/// Shows the pressed arrow texture for 0.1 seconds as click feedback, then restores the normal
	/// one.
	/// </summary>
	public virtual IEnumerator UpdateLeftArrow (){
		guiTexture.texture = (Texture2D)Resources.Load("GUI/ArrowLDw", typeof(Texture2D));
		yield return new WaitForSeconds(0.1f);
		guiTexture.texture = (Texture2D)Resources.Load("GUI/ArrowL", typeof(Texture2D));
		
	}
	
	public virtual IEnumerator UpdateRightArrow (){
		guiTexture.texture = (Texture2D)Resources.Load("GUI/ArrowRDw", typeof(Texture2D));
		yield return new WaitForSeconds(0.1f);
		guiTexture.texture = (Texture2D)Resources.Load("GUI/ArrowR", typeof(Texture2D));
		
	}
	
	/// <summary>
	/// Uses only shared state, so any instance can call it. Example: currentIndex 10, pageNum 1 and
	/// maxPages 3 show both arrows and a counter of text 278 followed by " 2/3".
	/// </summary>
	public virtual void  UpdatePage (){
		if(CheckIfUnlocked(currentIndex, pageNum))
			descriptionRef.guiText.text = Menus.FormatUnlockablesContent(TextList.GetExtraInfo(currentIndex, pageNum));
		else
			descriptionRef.guiText.text = Menus.FormatUnlockablesContent(TextList.GetExtraInfo(0, 0));
		// The left arrow leaves the viewport on the first page. The right one leaves on the last
		// page, and also when maxPages is 0, since 0 < -1 fails.
		if(pageNum == 0)
		{
			Vector3 pos = arrowLRef.transform.position;
			pos.y = 100;
			arrowLRef.transform.position = pos;
		}
		else
		{
			Vector3 pos = arrowLRef.transform.position;
			pos.y = 0.5f;
			arrowLRef.transform.position = pos;
		}
		
		if(pageNum < maxPages-1)
		{
			Vector3 pos = arrowRRef.transform.position;
			pos.y = 0.5f;
			arrowRRef.transform.position = pos;
		}
		else
		{
			Vector3 pos = arrowRRef.transform.position;
			pos.y = 100;
			arrowRRef.transform.position = pos;
		}
		
		if(currentIndex == 0)
			pageNumRef.guiText.text = string.Empty;
		else
		pageNumRef.guiText.text = TextList.GetText(278)+" "+(pageNum+1)+"/"+maxPages;
	}
	
	
	/// <summary>
	/// Maps a topic and a zero-based page to its flag in Menus.unlockables. A topic outside 1–11,
	/// or a page past the topic's count, falls through to false.
	/// </summary>
	public virtual bool CheckIfUnlocked (int note, int page)
	{
		switch (note) 
		{
		case 1: 
			switch(page)
			{
			case 0: 
				return (Menus.unlockables[0]);
			case 1: 
				return (Menus.unlockables[1]);
				
			case 2: 
				return (Menus.unlockables[2]);
				
			case 3: 
				return (Menus.unlockables[3]);
			}
			break;
		case 2: 
			switch(page)
			{
			case 0: 
				return (Menus.unlockables[5]);
				
			case 1: 
				return (Menus.unlockables[6]);
			}
			break;
		case 3: 
			switch(page)
			{
			case 0: 
				return (Menus.unlockables[8]);
				
			case 1: 
				return (Menus.unlockables[9]);
				
			case 2: 
				return (Menus.unlockables[10]);
			}
			break;
		case 4:
			switch(page)
			{
			case 0: 
				return (Menus.unlockables[13]);
			}
			break;
		case 5: 
			switch(page)
			{
			case 0: 
				return (Menus.unlockables[16]);
			}
			break;
		case 6:
			switch(page)
			{
			case 0: 
				return (Menus.unlockables[19]);
			case 1:
				return (Menus.unlockables[20]);
			}
			break;
		case 7:
			switch(page)
			{
			case 0: 
				return (Menus.unlockables[23]);
			case 1: 
				return (Menus.unlockables[24]);
			}
			break;
		case 8: 
			switch(page)
			{
			case 0: 
				return (Menus.unlockables[38]);
			}
			break;
		case 9: 
			switch(page)
			{
			case 0: 
				return (Menus.unlockables[27]);
			}
			break;
		case 10: 
			switch(page)
			{
			case 0: 
				return (Menus.unlockables[30]);
			case 1: 
				return (Menus.unlockables[31]);
			case 2: 
				return (Menus.unlockables[32]);
			}
			break;
		case 11: 
			switch(page)
			{
			case 0: 
				return (Menus.unlockables[35]);
			}
			break;
		}
		return false;
	}
	
	/// <summary>
	/// Sets this topic's label from its count of unlocked pages: the topic text plus "
	/// [unlocked/total]", or text 500 if none. Unlike OnMouseDown, it leaves maxPages unchanged.
	/// </summary>
	public virtual void  SetInfo (){
		int pages = 0;
	   switch (optionIndex) {
		   case 1: 
				if(Menus.unlockables[0]) 
					 pages++;
				if(Menus.unlockables[1]) 
					 pages++;
				if(Menus.unlockables[2]) 
					 pages++;
				if(Menus.unlockables[3]) 
					 pages++;
					 
				if(pages > 0)
				{
					unlocked = true;
					guiText.text = TextList.GetText(501)+" ["+pages+"/4]";
				}	
				else 
					guiText.text = TextList.GetText(500);
				break;

			case 2:
				if(Menus.unlockables[5]) 
					 pages++;
				if(Menus.unlockables[6]) 
					 pages++;
				
				if(pages > 0)
				{
					unlocked = true;
					guiText.text = TextList.GetText(502)+" ["+pages+"/2]";
				}	
				else 
					guiText.text = TextList.GetText(500);
				break;

			case 3:
				if(Menus.unlockables[8]) 
					 pages++;
				if(Menus.unlockables[9]) 
					 pages++;
				if(Menus.unlockables[10]) 
					 pages++;

				if(pages > 0)
				{
					unlocked = true;
					guiText.text = TextList.GetText(503)+" ["+pages+"/3]";
				}	
				else 
					guiText.text = TextList.GetText(500);
				break;

			case 4: 
				if(Menus.unlockables[13]) 
					 pages++;
				
				if(pages > 0)
				{
					unlocked = true;
					guiText.text = TextList.GetText(504)+" ["+pages+"/1]";
				}	
				else 
					guiText.text = TextList.GetText(500);
				break;

			case 5: 
				if(Menus.unlockables[16]) 
					 pages++;
				
				if(pages > 0)
				{
					unlocked = true;
					guiText.text = TextList.GetText(505)+" ["+pages+"/1]";
				}	
				else 
					guiText.text = TextList.GetText(500);
				break;

			case 6: 
				if(Menus.unlockables[19]) 
					 pages++;
				if(Menus.unlockables[20]) 
					 pages++;

				if(pages > 0)
				{
					unlocked = true;
					guiText.text = TextList.GetText(506)+" ["+pages+"/2]";
				}	
				else 
					guiText.text = TextList.GetText(500);
				break;

			case 7: 
				if(Menus.unlockables[23]) 
					 pages++;
				if(Menus.unlockables[24]) 
					 pages++;
				
				if(pages > 0)
				{
					unlocked = true;
					guiText.text = TextList.GetText(507)+" ["+pages+"/2]";
				}	
				else 
					guiText.text = TextList.GetText(500);
				break;

			case 8: 
				if(Menus.unlockables[38]) 
					 pages++;
				
				if(pages > 0)
				{
					unlocked = true;
					guiText.text = TextList.GetText(508)+" ["+pages+"/1]";
				}	
				else 
					guiText.text = TextList.GetText(500);
				break;

			case 9: 
				if(Menus.unlockables[27]) 
					 pages++;
				
				if(pages > 0)
				{
					unlocked = true;
					guiText.text = TextList.GetText(509)+" ["+pages+"/1]";
				}	
				else 
					guiText.text = TextList.GetText(500);
				break;

			case 10: 
				if(Menus.unlockables[30]) 
					 pages++;
				if(Menus.unlockables[31]) 
					 pages++;
				if(Menus.unlockables[32]) 
					 pages++;
				
				if(pages > 0)
				{
					unlocked = true;
					guiText.text = TextList.GetText(510)+" ["+pages+"/3]";
				}	
				else 
					guiText.text = TextList.GetText(500);
				break;

			case 11: 
				if(Menus.unlockables[35]) 
					 pages++;
				
				if(pages > 0)
				{
					unlocked = true;
					guiText.text = TextList.GetText(511)+" ["+pages+"/1]";
				}	
				else 
					guiText.text = TextList.GetText(500);
				break;

		}
	}
	
	/// <summary>
	/// Resets green and blue to 1 on every registered topic label, then zeroes them on this one.
	/// This marks the clicked topic by leaving it only its red channel. Each channel is written
	/// back separately because Color is a value type.
	/// </summary>
	public virtual void  UpdateTopicColours (){
		for(int i = 0; i < 11; i++)
   		{
   			if(noteNamesRef[i] != null)
   			{
   				Color c = noteNamesRef[i].guiText.color;
   				c.g = 1;
   				noteNamesRef[i].guiText.color = c;
   				
   				c = noteNamesRef[i].guiText.color;
   				c.b = 1;
   				noteNamesRef[i].guiText.color = c;
   			}
   		}
   		
   		Color color = guiText.color;
		color.g = 0;
		guiText.color = color;
		
		color = guiText.color;
		color.b = 0;
		guiText.color = color;
	}
	
	public virtual void  Main (){
	}
	
	public NotesMenuItems ()
	{
	}

}
