/*
 * Drives a menu whose behaviour per object is set by isOption. A value of -1 marks the map name
 * label, and positive values are buttons that brighten on hover. The static MapID and
 * mapNameObjRef are shared by all instances, so arrow buttons update the label that registered
 * itself in Start.
 */
using UnityEngine;

[System.Serializable]
public class be : MonoBehaviour
{
	public int isOption; 
	
	[System.NonSerialized]
	public static int MapID;
	
	[System.NonSerialized]
	public static GameObject mapNameObjRef;
	
	
	public virtual void Start()
	{
		if(isOption==-1){
			mapNameObjRef = gameObject;
			guiText.text = ID2MAP(MapID)[1];
			
		}
		if(isOption>0)
			guiText.color = new Color(1,1,1,0.7f);
		
	}
	
	public virtual void Update(){}
	
	
	public virtual void OnMouseEnter()
	{
		if(isOption>0)
			guiText.color= new Color(1,1,1,1f);
	}
	
	
	public virtual void OnMouseExit()
	{
		if(isOption>0)
		guiText.color= new Color(1,1,1,0.7f);
	}
	
	
	public virtual void OnMouseDown()
	{
		if(isOption==1)
			Application.LoadLevel("LanguageSelector");
		else if(isOption==2){
			// Writes fixed Notes and Unlockables strings and resets the note index to 1, then
			// loads the Menu scene.
			PlayerPrefs.SetString("Notes","01020304050607080910111213141516171819202122232425");
			PlayerPrefs.SetString("Unlockables","11111111111111111111111111111111111111111111111111");
			Menus.currentNoteIndex = 1;
			Application.LoadLevel("Menu");
		}
		else if(isOption==3){
			// Options 3 and 4 step MapID through 0 to 18 with wraparound: 0 minus one becomes 18,
			// and 18 plus one becomes 0. Both need the -1 label's Start to have run first.
			MapID--;
			if(MapID==-1)MapID=18;
			mapNameObjRef.guiText.text = ID2MAP(MapID)[1];
		}
		else if(isOption==4){
			MapID++;
			if(MapID==19)MapID=0;
			mapNameObjRef.guiText.text = ID2MAP(MapID)[1];
		}
		else if(isOption==5){
			
			PlayerPrefs.SetInt("CheckpointNumber",0);
			Menus.LoadNotes();
			Application.LoadLevel(ID2MAP(MapID)[0]);
		}
		
	}
	
	/// <summary>
	/// Returns the scene name and display title, or null for ids outside 0 to 18. The (int) cast
	/// throws InvalidCastException unless id is a boxed int.
	/// </summary>
	public virtual string[] ID2MAP(object id)
	{
		switch((int)id)
		{
			case(0): return new string[]{"NGPlusIntro","THE NOWHERE"};
			case(1): return new string[]{"Quirofano","OPERATION ROOM"};
			case(2): return new string[]{"School","HOSPITAL"};
			case(3): return new string[]{"Sewers","SEWERS"};
			case(4): return new string[]{"City","APARTMENTS"};
			case(5): return new string[]{"Parking","PARKING ZONE"};
			case(6): return new string[]{"Prison","THE PRISON"};
			case(7): return new string[]{"PrisonYard","PRISON YARD"};
			case(8): return new string[]{"Metro","SUBWAY STATION"};
			case(9): return new string[]{"Bridge","THE BRIDGE"};
			case(10): return new string[]{"Nightmare","DARK FOREST"};
			case(11): return new string[]{"FinalPassage","THE TRUTH"};
			case(12): return new string[]{"TortureChambers","TORTURE CHAMBERS"};
			case(13): return new string[]{"LakePark","THE LOST VILLAGE"};
			case(14): return new string[]{"PortalHouse","SCIENTIST LAB"};
			case(15): return new string[]{"Mall","THE RED PLANE"};
			case(16): return new string[]{"MallOut","OUTSIDE THE MALL"};
			case(17): return new string[]{"MallParking","IRON MAZE"};
			case(18): return new string[]{"LastCity","INTO THE DARK"};
		}
		return null;
	}
}
