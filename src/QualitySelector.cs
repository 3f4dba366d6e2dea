/*
 * Makes one text item per quality level: the active level shows full alpha, the others .5 and .9
 * on hover. Clicking a different level applies it, expensive changes included, then broadcasts
 * UpdateSelection under the parent so each sibling selector re-highlights itself; a parent
 * transform is needed.
 */
using UnityEngine;

[System.Serializable]
public class QualitySelector : MonoBehaviour{
	
	/// <summary>
	/// Level index compared against QualitySettings.GetQualityLevel().
	/// </summary>
	public int qualityIndex;
	
	public void Start () {
	if (QualitySettings.GetQualityLevel() == qualityIndex) {
			Color textColor = guiText.color;
			textColor.a = 1;
			guiText.color = textColor;
		}
		else {
			Color textColor = guiText.color;
			textColor.a = .5f;
			guiText.color = textColor;
		}
	
	}
	
	public void OnMouseEnter () {
		// The active level keeps full alpha, so hover only affects the others.
		if (QualitySettings.GetQualityLevel() != qualityIndex) {
			Color textColor = guiText.color;
			textColor.a = .9f;
			guiText.color = textColor;
		}
	}
	
	public void OnMouseExit () {
		if (QualitySettings.GetQualityLevel() != qualityIndex) {
			Color textColor = guiText.color;
			textColor.a = .5f;
			guiText.color = textColor;
		}
	}
	
	public void OnMouseDown () {
		if (QualitySettings.GetQualityLevel() != qualityIndex) {
			Color textColor = guiText.color;
			textColor.a = .5f;
			guiText.color = textColor;
			QualitySettings.SetQualityLevel(qualityIndex, true);
			transform.parent.BroadcastMessage("UpdateSelection", null);
		}
	}
	
	public void UpdateSelection () {
		if (QualitySettings.GetQualityLevel() == qualityIndex) {
			Color textColor = guiText.color;
			textColor.a = 1;
			guiText.color = textColor;
		}
		else {
			Color textColor = guiText.color;
			textColor.a = .5f;
			guiText.color = textColor;
		}
		
	}
}
