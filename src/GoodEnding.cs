/*
 * Records in PlayerPrefs that the game ended, starts Msc.DesFade, then spawns the final-scene
 * object and runs its good ending.
 */
using UnityEngine;

[System.Serializable]
public class GoodEnding : MonoBehaviour {
	
	// Use this for initialization
	public virtual void Start () {
		PlayerPrefs.SetInt("EndedGame", 1);
		PlayerPrefs.Save();
		
		StartCoroutine_Auto(Msc.DesFade(3));
		
		GameObject	finalScene = (GameObject) GameObject.Instantiate(Resources.Load("GUI/FinalScenes",typeof(GameObject)),new Vector3(0.5f,0.5f, 8),Quaternion.identity);	
		finalScene.AddComponent<Endings>().Good();
	}
}
