/*
 * Checkpoint trigger: on Player contact it saves mapName to the PlayerPrefs key "CurrentMap",
 * shows a pulsing white text over a black shadow, then destroys both texts and itself.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SaveGameCP : MonoBehaviour {
	[System.NonSerialized]
	static public bool isSaving = false;
	public Font font;
	GameObject[] objs= new GameObject[2];
	public string mapName;

	public void OnTriggerEnter (Collider other){
		if (!isSaving && other.collider.tag == "Player"){
			isSaving=true;
			EscapePress.font = font;
			PlayerPrefs.SetString("CurrentMap", mapName);
			PlayerPrefs.Save();
			objs[0] = new GameObject();
			objs[0].transform.position = new Vector3(1, 0, 10);
			objs[1] = new GameObject();
			objs[1].transform.position = new Vector3(1, 0, 9);
			objs[0].AddComponent( typeof(GUIText) );
			objs[1].AddComponent( typeof(GUIText) );
			objs[0].guiText.text=TextList.GetText(15);
			objs[1].guiText.text=TextList.GetText(15);
			objs[0].guiText.anchor=TextAnchor.LowerRight;
			objs[1].guiText.anchor=TextAnchor.LowerRight;
			objs[0].guiText.font=font;
			objs[1].guiText.font=font;
			objs[0].guiText.fontSize=16;
			objs[1].guiText.fontSize=16;
			objs[0].guiText.color=Color.white;
			objs[1].guiText.color=Color.black;
			// Offsets the shadow by one pixel left and one pixel up.
			Vector2 offset=objs[1].guiText.pixelOffset;
			offset.x=objs[1].guiText.pixelOffset.x - 1;
			objs[1].guiText.pixelOffset=offset;
			offset=objs[1].guiText.pixelOffset;
			offset.y=objs[1].guiText.pixelOffset.y + 1;
			objs[1].guiText.pixelOffset=offset;
			StartCoroutine(Animate());
		}
	}

	public IEnumerator Animate () {
		for (int j=0; j<3;j++){
			for (int i=0; i<20;i++){
				yield return new WaitForFixedUpdate();
				// Over 20 fixed steps brightness falls from 1 to 0.525, then the next loop climbs
				// from 0.5 to 0.975; three such pulses take 120 fixed steps.
				float factor = 1-i*0.025f;
				objs[0].guiText.color = new Color(factor, factor, factor, 1);
			}
			for (int i=0; i<20;i++){
				yield return new WaitForFixedUpdate();
				float factor = 0.5f+i*0.025f;
				objs[0].guiText.color = new Color(factor, factor, factor, 1);
			}
		}
		Destroy(objs[0].gameObject);
		Destroy(objs[1].gameObject);
		isSaving=false;
		// Because the checkpoint destroys itself, each one saves only once.
		Destroy(this.gameObject);
	}
}
