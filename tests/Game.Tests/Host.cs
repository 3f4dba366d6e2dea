// The host's part for the tests: builds what a scene or prefab would hold, and puts the engine and
// the game's statics back to their start between tests.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

[CollectionDefinition("Engine", DisableParallelization = true)]
public class EngineCollection { }

public static class Host
{
	static Dictionary<FieldInfo, object> initial;

	/// <summary>Clears the engine and sets every static of the game's classes back to its initial value.</summary>
	public static void Reset ()
	{
		EngineHost.Reset();
		EngineHost.EchoLog = false;
		if (initial == null)
		{
			initial = new Dictionary<FieldInfo, object>();
			foreach (Type t in typeof(Menus).Assembly.GetTypes())
				if (!t.ContainsGenericParameters)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (!f.IsLiteral && !f.IsInitOnly) initial[f] = Copy(f.GetValue(null));
		}
		foreach (KeyValuePair<FieldInfo, object> f in initial) f.Key.SetValue(null, Copy(f.Value));
	}

	static object Copy (object value)
	{
		Array array = value as Array;
		return array != null ? array.Clone() : value;
	}

	/// <summary>A GameObject at a position, with the given components.</summary>
	public static GameObject Object (string name, Vector3 position, params Type[] components)
	{
		GameObject go = new GameObject(name);
		go.transform.position = position;
		foreach (Type c in components) go.AddComponent(c);
		return go;
	}

	public static T Add<T> (string name, params Type[] components) where T : Component
	{
		GameObject go = Object(name, Vector3.zero, components);
		return go.GetComponent<T>() ?? go.AddComponent<T>();
	}

	/// <summary>The main camera with its AudioSource, as every scene has.</summary>
	public static Camera MainCamera ()
	{
		GameObject cam = Object("Main Camera", Vector3.zero, typeof(Camera), typeof(AudioSource));
		cam.tag = "MainCamera";
		return (Camera)cam.GetComponent(typeof(Camera));
	}

	/// <summary>The black overlay of Msc.Fade: a GUITexture with a one-second Fade2Black clip.</summary>
	public static GameObject RegisterVignette ()
	{
		GameObject vig = EngineHost.Prefab("GUI/VignetteBlack");
		vig.AddComponent(typeof(GUITexture));
		((Animation)vig.AddComponent(typeof(Animation))).AddClip("Fade2Black", 1);
		return vig;
	}
}
