// Host-side controls of the engine stand-in: what the Unity player and editor would do for a scene
// (step time, send input, register assets, reset between runs, read the log). No game logic here.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class EngineHost
	{
		/// <summary>Forgets every object, asset, preference, input and log line.</summary>
		public static void Reset (int seed = 1)
		{
			Scene.Reset();
			Resources.Clear();
			PlayerPrefs.values.Clear();
			Input.keysDown.Clear();
			Input.buttonsDown.Clear();
			Input.axes.Clear();
			Input.guiEvent = null;
			Application.level = "";
			Application.levelsAsked.Clear();
			Application.quit = false;
			Debug.lines.Clear();
			Screen.SetResolution(1024, 768, false);
			Screen.lockCursor = false;
			Screen.showCursor = true;
			QualitySettings.level = QualitySettings.Levels - 1;
			RenderSettings.fogDensity = 0;
			Random.source = new System.Random(seed);
		}

		public static double Time { get { return Scene.time; } }

		/// <summary>Runs this many frames.</summary>
		public static void Step (int frames = 1)
		{
			for (int i = 0; i < frames; i++)
			{
				Scene.Frame();
				Input.keysDown.Clear();
				Input.buttonsDown.Clear();
			}
		}

		/// <summary>Runs frames of 0.02 s for this much simulated time.</summary>
		public static void Run (float seconds)
		{
			Step((int)Math.Ceiling(seconds / Scene.FrameTime - 1e-4));
		}

		/// <summary>The key counts as pressed during the next frame (GetKeyDown, and OnGUI's key event).</summary>
		public static void Press (KeyCode key)
		{
			Input.keysDown.Add(key);
			Input.guiEvent = new Event(key);
		}

		public static void PressButton (string name) { Input.buttonsDown.Add(name); }

		/// <summary>Holds an axis at a value until set again.</summary>
		public static void SetAxis (string name, float value) { Input.axes[name] = value; }

		/// <summary>Sends an engine message (OnMouseDown, OnTriggerEnter, ...) as the engine would.</summary>
		public static void Message (GameObject target, string message, object value = null)
		{
			if (value == null) target.SendMessage(message);
			else target.SendMessage(message, value);
		}

		/// <summary>Registers an asset under a Resources path.</summary>
		public static void Register (string path, Object asset)
		{
			GameObject go = asset as GameObject;
			if (go != null) go.isAsset = true;
			asset.name = path.Substring(path.LastIndexOf('/') + 1);
			Resources.registered[path] = asset;
		}

		/// <summary>A new prefab under a Resources path: an object outside the scene whose scripts only wake in its copies.</summary>
		public static GameObject Prefab (string path)
		{
			GameObject go = new GameObject(path, true);
			Register(path, go);
			return go;
		}

		/// <summary>A sound of this length, registered under the path.</summary>
		public static AudioClip Clip (string path, float length)
		{
			AudioClip clip = new AudioClip { clipLength = length };
			Register(path, clip);
			return clip;
		}

		public static void SetLayer (GameObject go, int layer) { go.layer = layer; }
		public static void SetDataPath (string path) { Application.data = path; }
		public static void SetLevel (string name) { Application.level = name; }
		public static void SetDesktop (int width, int height) { Screen.desktop = new Resolution { width = width, height = height }; }

		public static IList<string> LevelsAsked { get { return Application.levelsAsked; } }
		public static bool QuitAsked { get { return Application.quit; } }
		public static IList<string> Log { get { return Debug.lines; } }
		public static bool EchoLog { get { return Debug.echo; } set { Debug.echo = value; } }

		/// <summary>Every live object in the scene with that name.</summary>
		public static List<GameObject> Find (string name)
		{
			return Scene.objects.FindAll(go => go.inScene && go.name == name);
		}

		public static List<GameObject> Objects { get { return Scene.objects.FindAll(go => go.inScene); } }
	}
}
