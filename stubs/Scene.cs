// Stand-in for the Unity player loop: object lifetime, Awake/Start/Update callbacks, coroutines,
// messages and level loading, in simulated time. The host drives it through EngineHost.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal double resumeAt;
		internal int resumeFrame;
		internal bool done;
	}

	internal static class Scene
	{
		internal const float FrameTime = 0.02f;

		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<Object> pendingDestroy = new List<Object>();
		internal static List<MonoBehaviour> pendingStart = new List<MonoBehaviour>();
		internal static List<Coroutine> coroutines = new List<Coroutine>();
		internal static double time;
		internal static int frame;
		internal static string levelToLoad;

		static readonly Dictionary<string, MethodInfo> methodCache = new Dictionary<string, MethodInfo>();
		static readonly Dictionary<string, Type> typeCache = new Dictionary<string, Type>();

		internal static void Reset ()
		{
			foreach (GameObject go in objects.ToArray()) MarkDestroyed(go);
			objects = new List<GameObject>();
			pendingDestroy = new List<Object>();
			pendingStart = new List<MonoBehaviour>();
			coroutines = new List<Coroutine>();
			time = 0;
			frame = 0;
			levelToLoad = null;
		}

		internal static Type FindType (string name)
		{
			Type t;
			if (typeCache.TryGetValue(name, out t)) return t;
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
				t = types.FirstOrDefault(x => x.Name == name && typeof(Component).IsAssignableFrom(x));
				if (t != null) break;
			}
			typeCache[name] = t;
			return t;
		}

		internal static MethodInfo FindMethod (Type type, string name, bool preferValue)
		{
			string key = type.FullName + ":" + name + ":" + preferValue;
			MethodInfo found;
			if (methodCache.TryGetValue(key, out found)) return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
			{
				MethodInfo[] ms = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(m => m.Name == name && m.GetParameters().Length <= 1).ToArray();
				found = ms.FirstOrDefault(m => m.GetParameters().Length == (preferValue ? 1 : 0)) ?? ms.FirstOrDefault();
			}
			methodCache[key] = found;
			return found;
		}

		/// <summary>Calls a method on a behaviour; IEnumerator results start as coroutines; errors are logged.</summary>
		internal static bool Invoke (MonoBehaviour mb, string name, object value, bool hasValue)
		{
			MethodInfo m = FindMethod(mb.GetType(), name, hasValue);
			if (m == null) return false;
			ParameterInfo[] ps = m.GetParameters();
			object[] args = new object[ps.Length];
			if (ps.Length == 1)
			{
				if (!hasValue)
				{
					Debug.LogError("Failed to call function " + name + " of class " + mb.GetType().Name + ": it requires 1 parameter");
					return true;
				}
				args[0] = Convert(value, ps[0].ParameterType);
			}
			try
			{
				object result = m.Invoke(mb, args);
				IEnumerator routine = result as IEnumerator;
				if (routine != null) StartCoroutine(mb, routine);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(e.InnerException.GetType().Name + " in " + mb.GetType().Name + "." + name + ": " + e.InnerException.Message + "\n" + e.InnerException.StackTrace);
			}
			return true;
		}

		static object Convert (object value, Type to)
		{
			if (value == null) return to.IsValueType ? Activator.CreateInstance(to) : null;
			if (to.IsInstanceOfType(value)) return value;
			if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(to) && !to.IsEnum) return System.Convert.ChangeType(value, to);
			return value;
		}

		internal static bool Send (GameObject go, string name, object value, bool hasValue, bool requireReceiver = true)
		{
			if (!go.activeInHierarchy) return false;
			bool received = false;
			foreach (Component c in go.components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && !mb.destroyed && Invoke(mb, name, value, hasValue)) received = true;
			}
			if (!received && requireReceiver) Debug.LogError("SendMessage " + name + " has no receiver! (" + go.name + ")");
			return received;
		}

		internal static Coroutine StartCoroutine (MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = owner, routine = routine };
			Advance(co);
			if (!co.done) coroutines.Add(co);
			return co;
		}

		static void Advance (Coroutine co)
		{
			bool more;
			try { more = co.routine.MoveNext(); }
			catch (Exception e)
			{
				Debug.LogError(e.GetType().Name + " in coroutine of " + co.owner.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
				more = false;
			}
			if (!more) { co.done = true; return; }
			object y = co.routine.Current;
			// Only WaitForSeconds delays by time. Any other yielded value, null or a Coroutine
			// included, resumes on the next frame, while Unity waits for a yielded Coroutine to
			// finish and resumes WaitForEndOfFrame or WaitForFixedUpdate at their own points in
			// the frame.
			WaitForSeconds w = y as WaitForSeconds;
			co.resumeAt = w != null ? time + w.seconds - 1e-6 : 0;
			co.resumeFrame = frame + 1;
		}

		internal static void Awake (MonoBehaviour mb)
		{
			mb.awoken = true;
			Invoke(mb, "Awake", null, false);
			pendingStart.Add(mb);
		}

		internal static void Awaken (GameObject root)
		{
			List<MonoBehaviour> all = new List<MonoBehaviour>();
			CollectBehaviours(root, all);
			foreach (MonoBehaviour mb in all)
				if (!mb.destroyed && !mb.awoken && mb.gameObject.activeInHierarchy) Awake(mb);
		}

		static void CollectBehaviours (GameObject go, List<MonoBehaviour> into)
		{
			into.AddRange(go.components.OfType<MonoBehaviour>());
			foreach (Transform child in go.transform.children) CollectBehaviours(child.gameObject, into);
		}

		internal static GameObject Clone (GameObject original)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = CloneTree(original, null, map);
			copy.name = original.name + "(Clone)";
			foreach (Object o in map.Values)
			{
				MonoBehaviour mb = o as MonoBehaviour;
				if (mb != null) Remap(mb, map);
			}
			return copy;
		}

		static GameObject CloneTree (GameObject original, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(original.name);
			copy.tag = original.tag;
			copy.activeSelf = original.activeSelf;
			copy.layer = original.layer;
			map[original] = copy;
			Transform t = copy.transform, o = original.transform;
			map[o] = t;
			t.parentTransform = parent;
			if (parent != null) parent.children.Add(t);
			t.localPos = o.localPos;
			t.localEuler = o.localEuler;
			t.scale = o.scale;
			foreach (Component c in original.components)
			{
				if (c is Transform || c.destroyed) continue;
				Component cc = c.CloneFor(copy);
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in o.children) CloneTree(child.gameObject, t, map);
			return copy;
		}

		/// <summary>Fields are copied by value as Unity serializes them: arrays copied, references into the clone redirected.</summary>
		static void Remap (MonoBehaviour mb, Dictionary<Object, Object> map)
		{
			for (Type t = mb.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(mb);
					Object uo = v as Object;
					Object mapped;
					if (!ReferenceEquals(uo, null) && map.TryGetValue(uo, out mapped)) f.SetValue(mb, mapped);
					Array arr = v as Array;
					if (arr != null && arr.Rank == 1)
					{
						Array copy = (Array)arr.Clone();
						for (int i = 0; i < copy.Length; i++)
						{
							Object e = copy.GetValue(i) as Object;
							if (!ReferenceEquals(e, null) && map.TryGetValue(e, out mapped)) copy.SetValue(mapped, i);
						}
						f.SetValue(mb, copy);
					}
				}
			}
		}

		static IEnumerable<MonoBehaviour> LiveBehaviours ()
		{
			foreach (GameObject go in objects.ToArray())
			{
				if (!go.inScene || !go.activeInHierarchy) continue;
				foreach (Component c in go.components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (mb != null && !mb.destroyed && mb.started) yield return mb;
				}
			}
		}

		static void CallAll (string name)
		{
			foreach (MonoBehaviour mb in LiveBehaviours())
				if (!mb.destroyed && mb.gameObject.activeInHierarchy && FindMethod(mb.GetType(), name, false) != null) Invoke(mb, name, null, false);
		}

		/// <summary>One frame: Starts, Update, coroutines, FixedUpdate, LateUpdate, OnGUI, then destroys.</summary>
		internal static void Frame ()
		{
			frame++;
			time += FrameTime;
			// Objects made by a Start start in the same frame; inactive ones wait.
			for (bool startedAny = true; startedAny; )
			{
				startedAny = false;
				MonoBehaviour[] starting = pendingStart.ToArray();
				pendingStart.Clear();
				foreach (MonoBehaviour mb in starting)
				{
					if (mb.destroyed || mb.started || pendingDestroy.Contains(mb) || pendingDestroy.Contains(mb.gameObject)) continue;
					if (!mb.gameObject.inScene || !mb.gameObject.activeInHierarchy) { pendingStart.Add(mb); continue; }
					mb.started = startedAny = true;
					Invoke(mb, "Start", null, false);
				}
			}
			CallAll("Update");
			foreach (Coroutine co in coroutines.ToArray())
			{
				if (co.done) continue;
				if (co.owner.destroyed || co.owner.gameObject.destroyed || !co.owner.gameObject.activeInHierarchy) { co.done = true; continue; }
				if (frame >= co.resumeFrame && time >= co.resumeAt) Advance(co);
			}
			coroutines.RemoveAll(c => c.done);
			foreach (GameObject go in objects.ToArray())
				if (go.inScene && go.activeInHierarchy)
					foreach (Component c in go.components.ToArray()) c.Tick();
			// FixedUpdate runs exactly once per frame, after Update and the coroutines, while
			// Unity runs it on its own fixed step before Update, zero or several times per frame.
			CallAll("FixedUpdate");
			CallAll("LateUpdate");
			// OnGUI is called once per frame with a single event, while Unity calls it at least
			// twice per frame, for layout and repaint, plus once for each input event.
			Event.current = Input.guiEvent ?? new Event();
			CallAll("OnGUI");
			Event.current = null;
			Input.guiEvent = null;
			EndOfFrame();
		}

		static void EndOfFrame ()
		{
			while (pendingDestroy.Count > 0)
			{
				Object[] doomed = pendingDestroy.ToArray();
				pendingDestroy.Clear();
				foreach (Object o in doomed) DestroyNow(o);
			}
			// Loading a level here only destroys every root object in the scene and builds nothing
			// new, while Unity loads the named scene's objects in their place.
			if (levelToLoad != null)
			{
				levelToLoad = null;
				foreach (GameObject go in objects.ToArray())
					if (go.inScene && go.transform.parent == null) DestroyNow(go);
			}
		}

		/// <summary>
		/// Destroying never calls OnDisable or OnDestroy on the behaviours, as Unity does.
		/// </summary>
		static void DestroyNow (Object o)
		{
			if (o.destroyed) return;
			GameObject go = o as GameObject;
			if (go != null)
			{
				if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
				MarkDestroyed(go);
				return;
			}
			Component c = o as Component;
			// A Transform is passed over without a word, while Unity refuses it and logs an error.
			if (c is Transform) return;
			if (c != null) { c.destroyed = true; c.gameObject.components.Remove(c); return; }
			o.destroyed = true;
		}

		static void MarkDestroyed (GameObject go)
		{
			foreach (Transform child in go.transform.children.ToArray()) MarkDestroyed(child.gameObject);
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
			objects.Remove(go);
		}
	}
}
