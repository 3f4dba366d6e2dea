using UnityEngine;

/// <summary>
/// Holds the deaths counted at checkpoint 1 of LastCity (Weaken.Hurt).
/// </summary>
public class CratesPuzzle : MonoBehaviour {
	static public int deathCount = 0;
}
