// Stand-in for Unity's static services (Application, Debug, Input, Event, PlayerPrefs, Screen,
// QualitySettings, RenderSettings, Resources, Physics, WWW), yield instructions and enums, with the
// members the project uses. State lives for the process; the host sets and reads it through EngineHost.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform { WindowsPlayer = 2 }
	public enum FontStyle { Normal, Bold }
	public enum TextAlignment { Left, Center, Right }
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	/// <summary>The keys the project names, in code or by their text (KeyConfig, SaveYLoadInput).</summary>
	public enum KeyCode
	{
		None, Backspace, Delete, Tab, Clear, Return, Pause, Escape, Space,
		Keypad0, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9,
		KeypadPeriod, KeypadDivide, KeypadMultiply, KeypadMinus, KeypadPlus, KeypadEnter, KeypadEquals,
		UpArrow, DownArrow, RightArrow, LeftArrow, Insert, Home, End, PageUp, PageDown,
		F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
		Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		Exclaim, DoubleQuote, Hash, Dollar, Ampersand, Quote, LeftParen, RightParen, Asterisk, Plus, Comma,
		Minus, Period, Slash, Colon, Semicolon, Less, Equals, Greater, Question, At,
		LeftBracket, Backslash, RightBracket, Caret, Underscore, BackQuote,
		A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Numlock, CapsLock, ScrollLock, RightShift, LeftShift, RightControl, LeftControl, RightAlt, LeftAlt,
		RightCommand, RightApple, LeftApple, LeftWindows, RightWindows, AltGr, Help, Print, SysReq, Break, Menu, Mouse2
	}

	public static class Application
	{
		internal static string level = "";
		internal static List<string> levelsAsked = new List<string>();
		internal static bool quit;
		internal static string data = AppContext.BaseDirectory;

		public static string dataPath { get { return data; } }
		public static string loadedLevelName { get { return level; } }
		/// <summary>
		/// This stub always reports WindowsPlayer, whatever the host runs on. Unity reports the
		/// platform that is actually running.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.WindowsPlayer; } }
		public static int targetFrameRate { get; set; } = -1;

		/// <summary>Sets the level name; at the end of the frame every object of the old level goes.</summary>
		public static void LoadLevel (string name)
		{
			Debug.Log("LoadLevel " + name);
			level = name;
			levelsAsked.Add(name);
			Scene.levelToLoad = name;
		}

		/// <summary>
		/// This stub only raises a flag for the host to read. Unity closes the player, and ignores
		/// the call in the editor.
		/// </summary>
		public static void Quit () { quit = true; }
	}

	public static class Debug
	{
		internal static List<string> lines = new List<string>();
		internal static bool echo = true;

		public static void Log (object message)
		{
			string line = message == null ? "Null" : message.ToString();
			lines.Add(line);
			if (echo) Console.WriteLine(line);
		}

		internal static void LogError (string message) { Log("Error: " + message); }
	}

	public class Event
	{
		internal Event () { }
		internal Event (KeyCode key) { isKey = true; keyCode = key; }

		public static Event current { get; set; }
		public bool isKey { get; internal set; }
		public KeyCode keyCode { get; set; }
	}

	public static class Input
	{
		internal static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		internal static HashSet<string> buttonsDown = new HashSet<string>();
		internal static Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static Event guiEvent;

		public static bool GetKeyDown (KeyCode key) { return keysDown.Contains(key); }

		/// <summary>Key by its lower-case name, as "escape", "return" or "q".</summary>
		public static bool GetKeyDown (string name)
		{
			KeyCode key;
			return Enum.TryParse(name.Replace(" ", ""), true, out key) && keysDown.Contains(key);
		}

		public static bool GetButtonDown (string buttonName) { return buttonsDown.Contains(buttonName); }

		public static float GetAxis (string axisName)
		{
			float v;
			return axes.TryGetValue(axisName, out v) ? v : 0;
		}
	}

	public static class PlayerPrefs
	{
		internal static Dictionary<string, object> values = new Dictionary<string, object>();

		static T Get<T> (string key, T defaultValue)
		{
			object v;
			return values.TryGetValue(key, out v) && v is T ? (T)v : defaultValue;
		}

		public static int GetInt (string key) { return Get(key, 0); }
		public static int GetInt (string key, int defaultValue) { return Get(key, defaultValue); }
		public static float GetFloat (string key, float defaultValue) { return Get(key, defaultValue); }
		public static string GetString (string key, string defaultValue) { return Get(key, defaultValue); }
		public static void SetInt (string key, int value) { values[key] = value; }
		public static void SetFloat (string key, float value) { values[key] = value; }
		public static void SetString (string key, string value) { values[key] = value; }

		/// <summary>Nothing is written to disk.</summary>
		public static void Save () { }
	}

	public static class QualitySettings
	{
		internal const int Levels = 6;
		internal static int level = Levels - 1;

		public static int GetQualityLevel () { return level; }
		/// <summary>
		/// This stub clamps the index into 0 to 5 and ignores applyExpensiveChanges. Unity uses
		/// that argument to decide whether costly changes such as anti-aliasing are applied.
		/// </summary>
		public static void SetQualityLevel (int index, bool applyExpensiveChanges) { level = Math.Max(0, Math.Min(Levels - 1, index)); }
	}

	public static class RenderSettings
	{
		public static float fogDensity { get; set; }
	}

	public static class Screen
	{
		internal static Resolution desktop = new Resolution { width = 1920, height = 1080 };
		internal static int w = 1024, h = 768;

		public static Resolution currentResolution { get { return desktop; } }
		public static int width { get { return w; } }
		public static int height { get { return h; } }
		public static bool lockCursor { get; set; }
		public static bool showCursor { get; set; } = true;

		/// <summary>
		/// Here the size changes at once and fullscreen is ignored. Unity also applies the
		/// fullscreen mode, and makes the switch only when the current frame is finished.
		/// </summary>
		public static void SetResolution (int width, int height, bool fullscreen)
		{
			w = width;
			h = height;
		}
	}

	public static class Resources
	{
		internal static Dictionary<string, Object> registered = new Dictionary<string, Object>();
		static Dictionary<string, Object> placeholders = new Dictionary<string, Object>();

		internal static void Clear ()
		{
			registered = new Dictionary<string, Object>();
			placeholders = new Dictionary<string, Object>();
		}

		/// <summary>What the host registered under the path, or null as for a missing asset.</summary>
		public static Object Load (string path)
		{
			Object o;
			return registered.TryGetValue(path, out o) ? o : null;
		}

		/// <summary>What the host registered, else a blank placeholder of that type named after the path.</summary>
		public static Object Load (string path, Type systemTypeInstance)
		{
			Object o = Load(path);
			if (o != null && systemTypeInstance.IsInstanceOfType(o)) return o;
			string key = systemTypeInstance.FullName + ":" + path;
			if (!placeholders.TryGetValue(key, out o))
			{
				o = systemTypeInstance == typeof(GameObject) ? new GameObject(path, true) : (Object)Activator.CreateInstance(systemTypeInstance, true);
				o.name = path;
				placeholders[key] = o;
			}
			return o;
		}
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
	}

	public static class Physics
	{
		/// <summary>Each enabled collider is a box of its transform's scale around its position.</summary>
		static bool Box (Collider c, out Vector3 min, out Vector3 max)
		{
			Vector3 p = c.transform.position, s = c.transform.lossyScale;
			Vector3 half = new Vector3(Math.Abs(s.x) / 2, Math.Abs(s.y) / 2, Math.Abs(s.z) / 2);
			min = p - half;
			max = p + half;
			return c.enabled && !c.destroyed && c.gameObject.inScene && c.gameObject.activeInHierarchy;
		}

		static IEnumerable<Collider> Colliders ()
		{
			foreach (GameObject go in Scene.objects.ToArray())
				foreach (Component c in go.components.ToArray())
					if (c is Collider) yield return (Collider)c;
		}

		/// <summary>
		/// Every active collider is tested whatever its layer, whereas Unity's overload without a
		/// layer mask skips the Ignore Raycast layer. Colliders are the boxes that Box gives, not
		/// their real shapes.
		/// </summary>
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			float len = direction.magnitude;
			if (len == 0) return false;
			Vector3 d = direction * (1 / len);
			float best = distance;
			foreach (Collider c in Colliders())
			{
				Vector3 min, max;
				if (!Box(c, out min, out max)) continue;
				if (origin.x >= min.x && origin.x <= max.x && origin.y >= min.y && origin.y <= max.y && origin.z >= min.z && origin.z <= max.z) continue;
				float near = 0, far = float.MaxValue;
				if (!Slab(origin.x, d.x, min.x, max.x, ref near, ref far) || !Slab(origin.y, d.y, min.y, max.y, ref near, ref far) || !Slab(origin.z, d.z, min.z, max.z, ref near, ref far)) continue;
				if (near <= best) { best = near; hitInfo.collider = c; }
			}
			return hitInfo.collider != null;
		}

		static bool Slab (float o, float d, float min, float max, ref float near, ref float far)
		{
			if (Math.Abs(d) < 1e-9) return o >= min && o <= max;
			float t1 = (min - o) / d, t2 = (max - o) / d;
			near = Math.Max(near, Math.Min(t1, t2));
			far = Math.Min(far, Math.Max(t1, t2));
			return near <= far;
		}

		public static Collider[] OverlapSphere (Vector3 position, float radius, int layerMask)
		{
			List<Collider> found = new List<Collider>();
			foreach (Collider c in Colliders())
			{
				Vector3 min, max;
				if (!Box(c, out min, out max) || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
				Vector3 q = new Vector3(Math.Max(min.x, Math.Min(position.x, max.x)), Math.Max(min.y, Math.Min(position.y, max.y)), Math.Max(min.z, Math.Min(position.z, max.z)));
				if (Vector3.Distance(q, position) <= radius) found.Add(c);
			}
			return found.ToArray();
		}
	}

	public class WWW
	{
		readonly string content;

		/// <summary>Reads a file:// URL from disk at once.</summary>
		public WWW (string url)
		{
			string path = url.StartsWith("file://") ? url.Substring("file://".Length) : url;
			content = File.Exists(path) ? File.ReadAllText(path) : "";
		}

		public string text { get { return content; } }
	}

	

	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public class WaitForFixedUpdate { }
	public class WaitForEndOfFrame { }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		internal Type type;
		public RequireComponent (Type requiredComponent) { type = requiredComponent; }
	}
}
