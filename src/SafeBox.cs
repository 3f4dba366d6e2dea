/*
 * Sets up a 3x3 sliding-tile puzzle. tileValue holds a kind per cell, read row by row, with 0
 * meaning empty. Start clears the grid and marks cell 0 as 2 without spawning anything there. It
 * then places 2 star tiles, 2 sea tiles and 3 house tiles on random free cells from 1 to 8,
 * leaving exactly one cell empty. SafeBoxTile moves tiles inside tileValue and calls
 * ChechCombination after each move.
 */
using UnityEngine;

[System.Serializable]
public class SafeBox : MonoBehaviour {
	
	static public int[] tileValue = new int[9];
	public static bool solved;
	public static bool tempLock;
	
	public virtual void Start() {
		for(int i=0;i<9;i++) tileValue[i]=0;
		solved=false;
		tempLock=false;
		tileValue[0]=2;
		int tipoNum=0;
		int locaNum=0;
		GameObject tile=null;
		
		while(tipoNum<2) {
			// Picks a cell from 1 to 8, where the end values come up half as often. For example,
			// 0.3 * 7 = 2.1 rounds to 2, giving cell 3. An occupied cell is simply redrawn.
			locaNum=1+Mathf.RoundToInt(Random.value*7);
			if(tileValue[locaNum]==0) {
				tileValue[locaNum]=1;
				tipoNum++;
				tile = (GameObject)Instantiate((GameObject)Resources.Load("Objects/Tile-Star",typeof(GameObject)),Vector3.zero,Quaternion.identity);
				tile.transform.parent=gameObject.transform;
				tile.transform.localPosition=Tile2Position(locaNum);
				tile.transform.localEulerAngles=Vector3.zero;
				tile.SendMessage("SetID",locaNum);
				
			}
		}
		
		tipoNum=0;
		while(tipoNum<2) {
			locaNum=1+Mathf.RoundToInt(Random.value*7);
			if(tileValue[locaNum]==0) {
				tileValue[locaNum]=2;
				tipoNum++;
				tile = (GameObject)Instantiate((GameObject)Resources.Load("Objects/Tile-Sea",typeof(GameObject)),Vector3.zero,Quaternion.identity);
				tile.transform.parent=gameObject.transform;
				tile.transform.localPosition=Tile2Position(locaNum);
				tile.transform.localEulerAngles=Vector3.zero;
				tile.SendMessage("SetID",locaNum);
				
			}
		}
		
		tipoNum=0;
		while(tipoNum<3) {
			locaNum=1+Mathf.RoundToInt(Random.value*7);
			if(tileValue[locaNum]==0) {
				tileValue[locaNum]=3;
				tipoNum++;
				tile = (GameObject)Instantiate((GameObject)Resources.Load("Objects/Tile-House",typeof(GameObject)),Vector3.zero,Quaternion.identity);
				tile.transform.parent=gameObject.transform;
				tile.transform.localPosition=Tile2Position(locaNum);
				tile.transform.localEulerAngles=Vector3.zero;
				tile.SendMessage("SetID",locaNum);
				
			}
		}
		
	}
	
	/// <summary>
	/// The row, pos / 3, sets y, and the column, pos % 3, sets z. Any pos outside 0 to 8 returns
	/// the zero vector.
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
	
	public static bool ChechCombination () {
		// The top row needs star, empty, star, and the bottom row needs three houses. The middle
		// row needs three 2s: the two sea tiles plus the 2 that starts in cell 0.
		int[] solution=new int[]{1,0,1,2,2,2,3,3,3};
		for(int i=0;i<solution.Length;i++) if(tileValue[i]!=solution[i]) return false;
		return true;
	}

	
}
