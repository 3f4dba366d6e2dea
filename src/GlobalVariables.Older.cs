/*
 * Static state that every script reads and writes directly: player, teleport and pause flags, the
 * language code, a 500-slot event array and the key bindings.
 */
using UnityEngine;

[System.Serializable]
public class GlobalVariables : MonoBehaviour {
	
	[System.NonSerialized]
	static public bool isPlayerDead = false;
	[System.NonSerialized]
	static public bool isTeleporting = false;
	[System.NonSerialized]
	static public bool isGamePaused = false;
	[System.NonSerialized]
	static public string lang = "en";
	/// <summary>
	/// Fixed at 500 entries; any index at 500 or above throws IndexOutOfRangeException.
	/// </summary>
	[System.NonSerialized]
	static public int[] eventsDone = new int[500];
	[System.NonSerialized]
	static public KeyCode inputW = KeyCode.W;
	[System.NonSerialized]
	static public KeyCode inputA = KeyCode.A;
	[System.NonSerialized]
	static public KeyCode inputS = KeyCode.S;
	[System.NonSerialized]
	static public KeyCode inputD = KeyCode.D;
	[System.NonSerialized]
	static public KeyCode inputE = KeyCode.E;
	[System.NonSerialized]
	static public KeyCode inputQ = KeyCode.Q;
	[System.NonSerialized]
	static public KeyCode inputZ = KeyCode.Z;
	[System.NonSerialized]
	static public KeyCode inputX = KeyCode.X;
	[System.NonSerialized]
	static public KeyCode inputC = KeyCode.C;
	/// <summary>
	/// Stored as the text "false" rather than as a bool.
	/// </summary>
	[System.NonSerialized]
	static public string inputInvertY = "false";
}
