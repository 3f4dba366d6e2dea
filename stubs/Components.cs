// Stand-in for Unity's built-in components and assets. They hold what is set; nothing is drawn or
// heard. AudioSource and Animation remember what they were told to play, NavMeshAgent walks straight,
// facing its way.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class Font : Object { }

	public class AudioClip : Object
	{
		internal float clipLength;
		public float length { get { return clipLength; } }
	}

	public class Material : Object
	{
		public Color color { get; set; } = Color.white;
		public Texture mainTexture { get; set; }
		public Vector2 mainTextureOffset { get; set; }
		public Vector2 mainTextureScale { get; set; } = new Vector2(1, 1);

		internal Material Copy () { return (Material)MemberwiseClone(); }
	}

	public class Camera : Component
	{
		public Color backgroundColor { get; set; }
		public float fieldOfView { get; set; } = 60;
		public float[] layerCullDistances { get; set; } = new float[32];

		/// <summary>The camera on an active object tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in Scene.objects)
					if (go.inScene && go.tag == "MainCamera" && go.activeInHierarchy && go.GetComponent(typeof(Camera)) != null)
						return (Camera)go.GetComponent(typeof(Camera));
				return null;
			}
		}
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class Renderer : Component
	{
		Material mat;
		public bool enabled { get; set; } = true;
		public Material material { get { return mat ?? (mat = new Material()); } set { mat = value; } }

		internal override Component CloneFor (GameObject go)
		{
			Renderer r = (Renderer)base.CloneFor(go);
			if (mat != null) r.mat = mat.Copy();
			return r;
		}
	}

	public class MeshRenderer : Renderer { }

	public class AudioSource : Component
	{
		internal bool isPlaying;
		internal List<AudioClip> oneShots = new List<AudioClip>();

		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public float pitch { get; set; } = 1;
		public float volume { get; set; } = 1;

		/// <summary>
		/// Play only sets isPlaying, and only Stop clears it. In Unity, isPlaying turns false once
		/// a clip that does not loop has finished, but here it stays true.
		/// </summary>
		public void Play () { isPlaying = true; }
		public void PlayOneShot (AudioClip clip) { oneShots.Add(clip); }
		public void Stop () { isPlaying = false; }

		internal override Component CloneFor (GameObject go)
		{
			AudioSource a = (AudioSource)base.CloneFor(go);
			a.oneShots = new List<AudioClip>();
			return a;
		}
	}

	public class GUIText : Component
	{
		Material mat;
		public TextAlignment alignment { get; set; }
		public TextAnchor anchor { get; set; }
		public Color color { get; set; } = Color.white;
		public Font font { get; set; }
		public int fontSize { get; set; }
		public FontStyle fontStyle { get; set; }
		public float lineSpacing { get; set; } = 1;
		public Material material { get { return mat ?? (mat = new Material()); } set { mat = value; } }
		public Vector2 pixelOffset { get; set; }
		public string text { get; set; } = "";

		internal override Component CloneFor (GameObject go)
		{
			GUIText g = (GUIText)base.CloneFor(go);
			if (mat != null) g.mat = mat.Copy();
			return g;
		}
	}

	public class GUITexture : Component
	{
		public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset { get; set; }
		public Texture texture { get; set; }
	}

	public class TextMesh : Component
	{
		public string text { get; set; } = "";
	}

	public class Animator : Component
	{
		internal Dictionary<string, float> floats = new Dictionary<string, float>();

		public void SetFloat (string name, float value) { floats[name] = value; }

		internal override Component CloneFor (GameObject go)
		{
			Animator a = (Animator)base.CloneFor(go);
			a.floats = new Dictionary<string, float>();
			return a;
		}
	}

	public class AnimationState
	{
		internal string name;
		internal float clipLength;
		internal bool playing;

		public float length { get { return clipLength; } }
		public float speed { get; set; } = 1;
		public float time { get; set; }
	}

	public class Animation : Component
	{
		internal List<AnimationState> states = new List<AnimationState>();
		internal List<string> played = new List<string>();

		/// <summary>Host side: gives the animation a clip of that name and length.</summary>
		internal AnimationState AddClip (string name, float length)
		{
			AnimationState s = new AnimationState { name = name, clipLength = length };
			states.Add(s);
			return s;
		}

		public AnimationState this [string name]
		{
			get { return states.Find(s => s.name == name); }
		}

		public bool Play ()
		{
			return states.Count > 0 && Play(states[0].name);
		}

		public bool Play (string animation)
		{
			AnimationState s = this[animation];
			if (s == null) return false;
			foreach (AnimationState o in states) o.playing = false;
			s.playing = true;
			played.Add(animation);
			return true;
		}

		internal override void Tick ()
		{
			foreach (AnimationState s in states)
				if (s.playing)
				{
					s.time += Scene.FrameTime * s.speed;
					// The state stops once its time leaves the clip, whatever its wrap mode, while
					// Unity keeps a looping clip playing.
					if (s.time > s.clipLength || s.time < 0) s.playing = false;
				}
		}

		internal override Component CloneFor (GameObject go)
		{
			Animation a = (Animation)base.CloneFor(go);
			a.states = states.ConvertAll(s => new AnimationState { name = s.name, clipLength = s.clipLength, speed = s.speed, time = s.time });
			a.played = new List<string>();
			return a;
		}
	}

	public class NavMeshAgent : Component
	{
		internal bool hasTarget;
		internal Vector3 target;

		public float speed { get; set; } = 3.5f;

		/// <summary>
		/// This always returns true, and Tick then walks a straight line at constant speed with no
		/// navmesh, path search, acceleration or turn rate. Unity's agent plans a path on the baked
		/// navmesh and returns false when it cannot.
		/// </summary>
		public bool SetDestination (Vector3 target)
		{
			this.target = target;
			hasTarget = true;
			return true;
		}

		/// <summary>Walks straight toward the destination, turned to face the way it walks.</summary>
		internal override void Tick ()
		{
			if (!hasTarget) return;
			Vector3 d = target - transform.position;
			float step = speed * Scene.FrameTime;
			if (d.x != 0 || d.z != 0) transform.eulerAngles = new Vector3(0, (float)(Math.Atan2(d.x, d.z) * 180 / Math.PI), 0);
			transform.position = d.magnitude <= step ? target : transform.position + d * (step / d.magnitude);
		}
	}

	public class ParticleEmitter : Component
	{
		public bool emit { get; set; } = true;
	}

	public class ParticleSystem : Component
	{
		public float emissionRate { get; set; } = 10;
	}
}
