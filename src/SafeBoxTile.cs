/*
 * Moves one puzzle tile on use. A nonzero item only logs the id. Otherwise, if the puzzle is
 * unsolved and no move is running, the tile sets tempLock and slides into the first empty
 * neighbour. It tries up, then right, then left, then down, and updates tileValue and id before
 * animating. The lock is released only while the combination is still wrong. A solved puzzle keeps
 * the lock set and sends Open to the grandparent.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SafeBoxTile : MonoBehaviour {

	private int id;
	
	public virtual void Start() {
		
		
	}
	
	public virtual void SetID(int ids) {
		id=ids;
		
	}
	
	public virtual IEnumerator Use (int item) {
		int i=0;
		if(item !=0) {
			Debug.Log("el tile id es: "+id);
			yield break;
			
		}
		
		if(SafeBox.solved || SafeBox.tempLock) {
			yield break;
		}
		
		SafeBox.tempLock=true;

		
		
		// Each guard keeps the neighbour on the grid. id > 2 means not the top row, id % 3 < 2
		// means not the right column, id % 3 > 0 means not the left column, and id < 6 means not
		// the bottom row. For example, a tile at 4 with cell 1 empty moves to 1.
		if(id >2 && SafeBox.tileValue[id-3]==0) {
			
			SafeBox.tileValue[id-3]=SafeBox.tileValue[id];
			SafeBox.tileValue[id]=0;
			id-=3;
			// Eight steps of 0.02 cover 0.16 units, which is less than the spacing between rows.
			// The snap afterwards puts the tile exactly on its cell.
			for(i=0; i<8;i++) {
				Vector3 newPosition= transform.localPosition;
				newPosition.y=transform.localPosition.y+0.02f;
				transform.localPosition=newPosition;
				yield return new WaitForFixedUpdate();
			}
			transform.localPosition=Tile2Position(id);
			audio.PlayOneShot((AudioClip)Resources.Load("sounds/BathroomDoorOpen",typeof(AudioClip)));
		} else if(id%3 <2  && SafeBox.tileValue[id+1]==0) {
			
			SafeBox.tileValue[id+1]=SafeBox.tileValue[id];
			SafeBox.tileValue[id]=0;
			id+=1;
			for(i=0; i<8;i++) {
				Vector3 newPosition= transform.localPosition;
				newPosition.z=transform.localPosition.z+0.02f;
				transform.localPosition=newPosition;
				yield return new WaitForFixedUpdate();
			}
			transform.localPosition=Tile2Position(id);
			audio.PlayOneShot((AudioClip)Resources.Load("sounds/BathroomDoorOpen",typeof(AudioClip)));
		} else if(id%3 >0  && SafeBox.tileValue[id-1]==0) {
			
			SafeBox.tileValue[id-1]=SafeBox.tileValue[id];
			SafeBox.tileValue[id]=0;
			id-=1;
			for(i=0; i<8;i++) {
				Vector3 newPosition= transform.localPosition;
				newPosition.z=transform.localPosition.z-0.02f;
				transform.localPosition=newPosition;
				yield return new WaitForFixedUpdate();
			}
			transform.localPosition=Tile2Position(id);
			audio.PlayOneShot((AudioClip)Resources.Load("sounds/BathroomDoorOpen",typeof(AudioClip)));
		} else if(id <6  && SafeBox.tileValue[id+3]==0) {
			
			SafeBox.tileValue[id+3]=SafeBox.tileValue[id];
			SafeBox.tileValue[id]=0;
			id+=3;
			for(i=0; i<8;i++) {
				Vector3 newPosition= transform.localPosition;
				newPosition.y=transform.localPosition.y-0.02f;
				transform.localPosition=newPosition;
				yield return new WaitForFixedUpdate();
			}
			transform.localPosition=Tile2Position(id);
			audio.PlayOneShot((AudioClip)Resources.Load("sounds/BathroomDoorOpen",typeof(AudioClip)));
		}
		
		
		// This runs even when no neighbour was empty, so a blocked tile releases the lock without
		// moving.
		if(!SafeBox.ChechCombination()) SafeBox.tempLock=false; else transform.parent.parent.SendMessage("Open",null);

		
		}
		
		
		
		
		
		/// <summary>
		/// Must match SafeBox.Tile2Position, or a tile that moves would snap away from where it was
		/// spawned.
		/// </summary>
		public virtual Vector3 Tile2Position(int pos) {
			Vector3 position=new Vector3();
			
			switch(pos) {
			case 0:
				position=new Vector3(0f, 0.004f,-0.004f);
				break;
			case 1:
				position=new Vector3(0f, 0.004f,0.173f);
				break;
			case 2:
				position=new Vector3(0f, 0.004f,0.352f);
				break;
			case 3:
				position=new Vector3(0f, -0.174f,-0.004f);
				break;
			case 4:
				position=new Vector3(0f, -0.174f,0.173f);
				break;
			case 5:
				position=new Vector3(0f, -0.174f,0.352f);
				break;
			case 6:
				position=new Vector3(0f, -0.35f,-0.004f);
				break;
			case 7:
				position=new Vector3(0f, -0.35f,0.173f);
				break;
			case 8:
				position=new Vector3(0f, -0.35f,0.352f);
				break;
			}
			
			return position;
			
		}
		
		
		
		
		
	}
