// Stand-in for Unity's object model: Object, GameObject, Component, Transform and MonoBehaviour.
// Lifetime, components, hierarchy and messages behave as in Unity 4; the frame loop is in Scene.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal string name = "";
		internal bool destroyed;

		static bool IsNull (Object o) { return ReferenceEquals(o, null) || o.destroyed; }

		public static bool operator == (Object a, Object b)
		{
			if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
			return ReferenceEquals(a, b);
		}

		public static bool operator != (Object a, Object b) { return !(a == b); }

		public static implicit operator bool (Object o) { return !IsNull(o); }

		public override string ToString () { return name + " (" + GetType().Name + ")"; }

		/// <summary>Clones a GameObject with its components and children; their Awake runs at once.</summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject go = original as GameObject;
			// Anything but a GameObject is copied field by field and keeps no owner of its own.
			// Unity, given a component, clones its whole GameObject and returns the matching
			// component on the copy.
			if (go == null) return (Object)original.MemberwiseClone();
			GameObject copy = Scene.Clone(go);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Scene.Awaken(copy);
			return copy;
		}

		/// <summary>Destroys the object or component at the end of the frame.</summary>
		public static void Destroy (Object obj)
		{
			if (!IsNull(obj)) Scene.pendingDestroy.Add(obj);
		}

		public static void DestroyObject (Object obj) { Destroy(obj); }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf = true;
		internal bool isAsset;
		internal int layer;
		string tagValue = "Untagged";

		public GameObject () : this("New Game Object") { }

		public GameObject (string name)
		{
			this.name = name;
			Add(new Transform());
			Scene.objects.Add(this);
		}

		internal GameObject (string name, bool asset) : this(name) { isAsset = asset; }

		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }
		/// <summary>
		/// Any string is accepted as a tag here, while Unity throws when the tag is not defined in
		/// the project's tag list.
		/// </summary>
		public string tag { get { return tagValue; } set { tagValue = value; } }

		/// <summary>Switching an object on wakes its scripts that have not woken yet, as the engine does.</summary>
		public bool active { get { return activeSelf; } set { activeSelf = value; if (value && inScene) Scene.Awaken(this); } }

		internal bool activeInHierarchy
		{
			get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		internal bool inScene { get { return !destroyed && !transform.root.gameObject.isAsset; } }

		public Animation animation { get { return (Animation)GetComponent(typeof(Animation)); } }
		public AudioSource audio { get { return (AudioSource)GetComponent(typeof(AudioSource)); } }
		public Collider collider { get { return (Collider)GetComponent(typeof(Collider)); } }
		public GUIText guiText { get { return (GUIText)GetComponent(typeof(GUIText)); } }
		public GUITexture guiTexture { get { return (GUITexture)GetComponent(typeof(GUITexture)); } }
		public ParticleEmitter particleEmitter { get { return (ParticleEmitter)GetComponent(typeof(ParticleEmitter)); } }
		public Renderer renderer { get { return (Renderer)GetComponent(typeof(Renderer)); } }

		internal Component Add (Component c)
		{
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public Component AddComponent (Type componentType)
		{
			foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(req.type) == null) AddComponent(req.type);
			Component c = Add((Component)Activator.CreateInstance(componentType, true));
			if (c is MonoBehaviour && inScene && activeInHierarchy) Scene.Awake((MonoBehaviour)c);
			return c;
		}

		/// <summary>The string form finds the project class of that name.</summary>
		public Component AddComponent (string className)
		{
			Type t = Scene.FindType(className);
			if (t == null)
			{
				Debug.LogError("AddComponent: no script named '" + className + "'");
				return null;
			}
			return AddComponent(t);
		}

		public T AddComponent<T> () where T : Component { return (T)AddComponent(typeof(T)); }

		public Component GetComponent (Type type)
		{
			foreach (Component c in components)
				if (!c.destroyed && type.IsInstanceOfType(c)) return c;
			return null;
		}

		internal T GetComponent<T> () where T : Component { return (T)GetComponent(typeof(T)); }

		public Component[] GetComponentsInChildren (Type t)
		{
			List<Component> found = new List<Component>();
			Collect(this, t, found);
			return found.ToArray();
		}

		static void Collect (GameObject go, Type t, List<Component> found)
		{
			if (!go.activeInHierarchy) return;
			foreach (Component c in go.components)
				if (!c.destroyed && t.IsInstanceOfType(c)) found.Add(c);
			foreach (Transform child in go.transform.children.ToArray()) Collect(child.gameObject, t, found);
		}

		public void SendMessage (string methodName) { Scene.Send(this, methodName, null, false); }
		public void SendMessage (string methodName, object value) { Scene.Send(this, methodName, value, true); }

		/// <summary>Reaches every active object below; the error is logged only when none of them receives it.</summary>
		internal void BroadcastMessage (string methodName, object value, bool hasValue)
		{
			if (activeInHierarchy && !Broadcast(methodName, value, hasValue)) Debug.LogError("BroadcastMessage " + methodName + " has no receiver! (" + name + ")");
		}

		bool Broadcast (string methodName, object value, bool hasValue)
		{
			bool received = Scene.Send(this, methodName, value, hasValue, false);
			foreach (Transform child in transform.children.ToArray())
				if (child.gameObject.activeInHierarchy && child.gameObject.Broadcast(methodName, value, hasValue)) received = true;
			return received;
		}
	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject { get { return owner; } internal set { owner = value; } }
		public Transform transform { get { return owner.transform; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }

		public Animation animation { get { return owner.animation; } }
		public AudioSource audio { get { return owner.audio; } }
		public Camera camera { get { return (Camera)owner.GetComponent(typeof(Camera)); } }
		public Collider collider { get { return owner.collider; } }
		public GUIText guiText { get { return owner.guiText; } }
		public GUITexture guiTexture { get { return owner.guiTexture; } }
		public ParticleSystem particleSystem { get { return (ParticleSystem)owner.GetComponent(typeof(ParticleSystem)); } }
		public Renderer renderer { get { return owner.renderer; } }

		public Component GetComponent (Type type) { return owner.GetComponent(type); }
		public T GetComponent<T> () where T : Component { return (T)owner.GetComponent(typeof(T)); }

		public void SendMessage (string methodName) { owner.SendMessage(methodName); }
		public void SendMessage (string methodName, object value) { owner.SendMessage(methodName, value); }
		public void BroadcastMessage (string methodName, object parameter) { owner.BroadcastMessage(methodName, parameter, true); }

		/// <summary>A copy for a cloned GameObject; components holding objects of their own copy them.</summary>
		internal virtual void Tick () { }

		internal virtual Component CloneFor (GameObject go)
		{
			Component c = (Component)MemberwiseClone();
			c.owner = go;
			return c;
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started, awoken;

		public Coroutine StartCoroutine (IEnumerator routine) { return Scene.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine_Auto (IEnumerator routine) { return Scene.StartCoroutine(this, routine); }
		public void StopAllCoroutines () { foreach (Coroutine co in Scene.coroutines) if (co.owner == this) co.done = true; }

		public static void print (object message) { Debug.Log(message); }

		internal override Component CloneFor (GameObject go)
		{
			MonoBehaviour mb = (MonoBehaviour)base.CloneFor(go);
			mb.started = mb.awoken = false;
			return mb;
		}
	}

	public sealed class Transform : Component
	{
		internal Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		internal Vector3 localPos;
		internal Vector3 localEuler;
		internal Vector3 scale = new Vector3(1, 1, 1);

		internal Transform root { get { return parentTransform == null ? this : parentTransform.root; } }
		internal int childCount { get { return children.Count; } }
		internal Quaternion localRotation { get { return Quaternion.Euler(localEuler); } }

		internal Vector3 lossyScale
		{
			get { return parentTransform == null ? scale : Vector3.Scale(parentTransform.lossyScale, scale); }
		}

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 pos = position;
				Quaternion rot = rotation;
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
				position = pos;
				rotation = rot;
			}
		}

		public Vector3 localPosition { get { return localPos; } set { localPos = value; } }
		public Vector3 localScale { get { return scale; } set { scale = value; } }

		public Vector3 localEulerAngles
		{
			get { return localEuler; }
			// Angles are stored as given, folded into [0, 360), so 370 reads back as 10 and 90
			// stays 90. Unity keeps a quaternion, so reading back may give other angles for the
			// same rotation.
			set { localEuler = new Vector3(Mathf.Repeat360(value.x), Mathf.Repeat360(value.y), Mathf.Repeat360(value.z)); }
		}

		public Vector3 position
		{
			get
			{
				if (parentTransform == null) return localPos;
				return Quaternion.Rotate(parentTransform.rotation, Vector3.Scale(parentTransform.lossyScale, localPos)) + parentTransform.position;
			}
			set
			{
				if (parentTransform == null) { localPos = value; return; }
				Vector3 p = Quaternion.Rotate(Quaternion.Inverse(parentTransform.rotation), value - parentTransform.position);
				Vector3 s = parentTransform.lossyScale;
				localPos = new Vector3(s.x == 0 ? 0 : p.x / s.x, s.y == 0 ? 0 : p.y / s.y, s.z == 0 ? 0 : p.z / s.z);
			}
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRotation : Quaternion.Mul(parentTransform.rotation, localRotation); }
			set { localEulerAngles = Quaternion.ToEuler(parentTransform == null ? value : Quaternion.Mul(Quaternion.Inverse(parentTransform.rotation), value)); }
		}

		public Vector3 eulerAngles
		{
			get { return parentTransform == null ? localEuler : rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		public Vector3 forward { get { return Quaternion.Rotate(rotation, new Vector3(0, 0, 1)); } }
		public Vector3 up { get { return Quaternion.Rotate(rotation, new Vector3(0, 1, 0)); } }

		public Transform GetChild (int index) { return children[index]; }

		public void LookAt (Transform target)
		{
			Vector3 d = target.position - position;
			float flat = (float)Math.Sqrt(d.x * d.x + d.z * d.z);
			eulerAngles = new Vector3((float)(-Math.Atan2(d.y, flat) * 180 / Math.PI), (float)(Math.Atan2(d.x, d.z) * 180 / Math.PI), 0);
		}
	}
}
