/*
 * Persists the player's control settings in PlayerPrefs and restores them into GlobalVariables.
 * Start calls LoadInput, which reads each binding name, the camera speed and the invert-Y flag
 * with defaults, then converts the names through KeyFromName. The static SaveInput writes the same
 * GlobalVariables fields back under matching keys and logs the movement bindings.
 * SaveResolutionIndex stores ResolutionSelector.currentResIndex under its own key.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class SaveYLoadInput : MonoBehaviour
{
	public SaveYLoadInput()
	{
	}

	public virtual void Start()
	{
		LoadInput();
	}

	public static void SaveInput()
	{
		// Each KeyCode is turned into text by adding it to an empty string; LoadInput reads these
		// strings back by key name.
		PlayerPrefs.SetString("inputW", RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputW));
		Debug.Log(RuntimeServices.op_Addition("Forward se grabo como ", GlobalVariables.inputW));
		PlayerPrefs.SetString("inputA", RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputA));
		Debug.Log(RuntimeServices.op_Addition("Left se grabo como ", GlobalVariables.inputA));
		PlayerPrefs.SetString("inputS", RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputS));
		Debug.Log(RuntimeServices.op_Addition("Backwards se grabo como ", GlobalVariables.inputS));
		PlayerPrefs.SetString("inputD", RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputD));
		Debug.Log(RuntimeServices.op_Addition("Right se grabo como ", GlobalVariables.inputD));
		PlayerPrefs.SetString("inputQ", RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputQ));
		PlayerPrefs.SetString("inputE", RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputE));
		PlayerPrefs.SetString("inputZ", RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputZ));
		PlayerPrefs.SetString("inputX", RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputX));
		PlayerPrefs.SetString("inputC", RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputC));
		// The invert-Y flag is stored and later restored as a string, not a bool.
		PlayerPrefs.SetString("inputInvertY", RuntimeServices.op_Addition(string.Empty, GlobalVariables.inputInvertY));
		Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition("El input que se grabo fue: InputW_", string.Empty), GlobalVariables.inputW));
		PlayerPrefs.SetFloat("CameraSpeed", GlobalVariables.cameraSpeed);
		// Flushes all the writes above to disk at once.
		PlayerPrefs.Save();
	}

	public static void SaveResolutionIndex()
	{
		// Writes the current resolution index without calling PlayerPrefs.Save, so it is persisted
		// by a later Save or by Unity's own flush.
		PlayerPrefs.SetInt("ResolutionIndex", ResolutionSelector.currentResIndex);
	}

	public virtual void LoadInput()
	{
		// Missing keys fall back to defaults: camera speed 1, bindings W, A, S, D, Q, E, Z, X, C
		// and invert-Y "false".
		GlobalVariables.cameraSpeed = PlayerPrefs.GetFloat("CameraSpeed", 1f);
		string forwardKey = PlayerPrefs.GetString("inputW", "W");
		string leftKey = PlayerPrefs.GetString("inputA", "A");
		string backwardKey = PlayerPrefs.GetString("inputS", "S");
		string rightKey = PlayerPrefs.GetString("inputD", "D");
		string keyQ = PlayerPrefs.GetString("inputQ", "Q");
		string keyE = PlayerPrefs.GetString("inputE", "E");
		string keyZ = PlayerPrefs.GetString("inputZ", "Z");
		string keyX = PlayerPrefs.GetString("inputX", "X");
		string keyC = PlayerPrefs.GetString("inputC", "C");
		string invertY = PlayerPrefs.GetString("inputInvertY", "false");
		// KeyFromName keeps the existing binding when a stored name is not recognized, so a stored
		// "Space" leaves inputW unchanged.
		GlobalVariables.inputW = KeyFromName(forwardKey, GlobalVariables.inputW);
		GlobalVariables.inputA = KeyFromName(leftKey, GlobalVariables.inputA);
		GlobalVariables.inputS = KeyFromName(backwardKey, GlobalVariables.inputS);
		GlobalVariables.inputD = KeyFromName(rightKey, GlobalVariables.inputD);
		GlobalVariables.inputQ = KeyFromName(keyQ, GlobalVariables.inputQ);
		GlobalVariables.inputE = KeyFromName(keyE, GlobalVariables.inputE);
		GlobalVariables.inputZ = KeyFromName(keyZ, GlobalVariables.inputZ);
		GlobalVariables.inputX = KeyFromName(keyX, GlobalVariables.inputX);
		GlobalVariables.inputC = KeyFromName(keyC, GlobalVariables.inputC);
		GlobalVariables.inputInvertY = invertY;
	}

	/// <summary>
	/// Maps a key name to its KeyCode for the four arrow keys and the letters A to Z only; any
	/// other name returns current.
	/// </summary>
	private static KeyCode KeyFromName(string name, KeyCode current)
	{
		switch (name)
		{
			case "UpArrow": return KeyCode.UpArrow;
			case "DownArrow": return KeyCode.DownArrow;
			case "LeftArrow": return KeyCode.LeftArrow;
			case "RightArrow": return KeyCode.RightArrow;
			case "Q": return KeyCode.Q;
			case "W": return KeyCode.W;
			case "E": return KeyCode.E;
			case "R": return KeyCode.R;
			case "T": return KeyCode.T;
			case "Y": return KeyCode.Y;
			case "U": return KeyCode.U;
			case "I": return KeyCode.I;
			case "O": return KeyCode.O;
			case "P": return KeyCode.P;
			case "A": return KeyCode.A;
			case "S": return KeyCode.S;
			case "D": return KeyCode.D;
			case "F": return KeyCode.F;
			case "G": return KeyCode.G;
			case "H": return KeyCode.H;
			case "J": return KeyCode.J;
			case "K": return KeyCode.K;
			case "L": return KeyCode.L;
			case "Z": return KeyCode.Z;
			case "X": return KeyCode.X;
			case "C": return KeyCode.C;
			case "V": return KeyCode.V;
			case "B": return KeyCode.B;
			case "N": return KeyCode.N;
			case "M": return KeyCode.M;
			default: return current;
		}
	}

	public virtual void Main()
	{
	}
}
