/*
 * Drives a four-room rotation puzzle. During Awake, each room object stores itself into one of two
 * shared static arrays, indexed 1 to 4, so index 0 stays unused. RoomsSolid holds the rooms and
 * RoomsRef holds their panels. Start resets the selection to room 1, and the RandomAngleSelector
 * instance then turns every room and its panel by the same random angle. Button instances call
 * Use: Next and Prev move the selection through Select, while ToRight and ToLeft turn the selected
 * room and its panel by 5 degrees. Start reads the arrays, so every Awake must already have filled
 * them.
 */
using UnityEngine;

[System.Serializable]
public class RotaRoomsButtom : MonoBehaviour {
	
	public RotaRooms tipo;
	/// <summary>
	/// Static, so every button shares one registry. A room and its panel always turn by the same
	/// amount, which keeps them matched.
	/// </summary>
	static public GameObject[] RoomsSolid = new GameObject[5];
	static public GameObject[] RoomsRef = new GameObject[5];
	static public int currentRoom = 1;
	
	
	public virtual void Use(int item) {
		switch(this.tipo) {
			
		case RotaRooms.Next:
			Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/ElevatorButton",typeof(AudioClip)));
			Select("Next");
		break;
		case RotaRooms.Prev:
			Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/ElevatorButton",typeof(AudioClip)));
			Select("Prev");
		break;
		
		case RotaRooms.ToRight:
			Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/ElevatorButton",typeof(AudioClip)));
			// Adds 5 degrees to the y angle of the selected room, then to its panel. ToLeft below
			// subtracts the same amount.
			Vector3 newAngle1= RoomsSolid[currentRoom].transform.localEulerAngles;
			newAngle1.y=RoomsSolid[currentRoom].transform.localEulerAngles.y+5;
			RoomsSolid[currentRoom].transform.localEulerAngles=newAngle1;
			
			Vector3 newAngle2= RoomsRef[currentRoom].transform.localEulerAngles;
			newAngle2.y=RoomsRef[currentRoom].transform.localEulerAngles.y+5;
			RoomsRef[currentRoom].transform.localEulerAngles=newAngle2;
		break;
		
		case RotaRooms.ToLeft:
			Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/ElevatorButton",typeof(AudioClip)));
			Vector3 newAngle3= RoomsSolid[currentRoom].transform.localEulerAngles;
			newAngle3.y=RoomsSolid[currentRoom].transform.localEulerAngles.y-5;
			RoomsSolid[currentRoom].transform.localEulerAngles=newAngle3;
			
			Vector3 newAngle4= RoomsRef[currentRoom].transform.localEulerAngles;
			newAngle4.y=RoomsRef[currentRoom].transform.localEulerAngles.y-5;
			RoomsRef[currentRoom].transform.localEulerAngles=newAngle4;
		break;
		}
	}
	
	/// <summary>
	/// A tipo outside the eight room values registers nothing. This covers the buttons and the
	/// selector.
	/// </summary>
	public virtual void Awake() {
		switch(tipo) {
			
			
		case RotaRooms.RoomPanel1:
			RoomsRef[1]=gameObject;
		break;
		
		case RotaRooms.RoomPanel2:
			RoomsRef[2]=gameObject;
		break;
		
		case RotaRooms.RoomPanel3:
			RoomsRef[3]=gameObject;
		break;
		
		case RotaRooms.RoomPanel4:
			RoomsRef[4]=gameObject;
		break;
		
		case RotaRooms.RoomSolid1:
			RoomsSolid[1]=gameObject;
		break;
		case RotaRooms.RoomSolid2:
			RoomsSolid[2]=gameObject;
		break;
		case RotaRooms.RoomSolid3:
			RoomsSolid[3]=gameObject;
		break;
		case RotaRooms.RoomSolid4:
			RoomsSolid[4]=gameObject;
		break;
		}
	}
	
	public virtual void Start() {
		currentRoom=1;
		if(tipo==RotaRooms.RandomAngleSelector) {
			for(int i=0; i<4; i++) {
				// Gives a multiple of 5 degrees. For example, Random.value 0.5 gives Floor(36) * 5
				// = 180. Each room draws its own value, and the room and its panel share it.
				int angle=(int)(Mathf.Floor(Random.value * 72) * 5);
				
				Vector3 newAngle2= RoomsSolid[i+1].transform.localEulerAngles;
				newAngle2.y=RoomsSolid[i+1].transform.localEulerAngles.y+angle;
				RoomsSolid[i+1].transform.localEulerAngles=newAngle2;
				
				Vector3 newAngle1= RoomsRef[i+1].transform.localEulerAngles;
				newAngle1.y=RoomsRef[i+1].transform.localEulerAngles.y+angle;
				RoomsRef[i+1].transform.localEulerAngles=newAngle1;
		
			}
		}	
	}
	
	
	/// <summary>
	/// Any string other than "Next" counts as Prev. Moving past either end wraps around, 4 to 1
	/// going forward and 1 to 4 going back. The room left behind turns white and the new one turns
	/// red.
	/// </summary>
	public virtual void Select(string what) {
	if(what=="Next") {
			if(currentRoom<4) {
				currentRoom++;
				RoomsRef[currentRoom-1].renderer.material.color=Color.white;
				RoomsRef[currentRoom].renderer.material.color=Color.red;
				
			} else {
				currentRoom=1;
				RoomsRef[4].renderer.material.color=Color.white;
				RoomsRef[1].renderer.material.color=Color.red;
				
			}
		} else {
			if(currentRoom>1) {
				currentRoom--;
				RoomsRef[currentRoom+1].renderer.material.color=Color.white;
				RoomsRef[currentRoom].renderer.material.color=Color.red;
			} else {
				currentRoom=4;
				RoomsRef[1].renderer.material.color=Color.white;
				RoomsRef[4].renderer.material.color=Color.red;
			}
		}
	}
	
}
