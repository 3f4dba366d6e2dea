/*
 * Holds game-wide state in static fields that any script can read without an instance: language,
 * event flags, input key bindings, camera speed and mode, plus a check of saved prefs for a
 * finished game.
 */
using UnityEngine;

// Event variables
[System.Serializable] public class GlobalVariables : MonoBehaviour {

public static string lang = "es";
/// <summary>
/// There are a fixed 500 slots, so event indexes must stay within 0 to 499.
/// </summary>
public static int[] eventsDone = new int[500];
public static int resolutionFactor = 1; // default 1
public static bool isPlayerDead;
public static bool isTeleporting;
public static int isOnLight;
public static bool isGamePaused;
public static bool setupResolutiononce;
public static int freedKnifeGuy;

// Input controls
public static KeyCode inputW = KeyCode.W;
public static KeyCode inputA = KeyCode.A;
public static KeyCode inputS = KeyCode.S;
public static KeyCode inputD = KeyCode.D;
public static KeyCode inputE = KeyCode.E;
public static KeyCode inputQ = KeyCode.Q;
public static KeyCode inputZ = KeyCode.Z;
public static KeyCode inputX = KeyCode.X;
public static KeyCode inputC = KeyCode.C;
public static KeyCode inputN = KeyCode.N;
public static string inputInvertY = "false";

// default 1
public static float cameraSpeed = 1;

public static int gameMode;

public static bool WonGame ()
{
int ended;
// A missing EndedGame key reads as 0, so only a stored nonzero value counts as won.
if (PlayerPrefs.GetInt ("EndedGame", 0) == 0) {
ended = 0;
} else {
ended = 1;
}
return ended != 0;
}

public virtual void Main ()
{
}
}
