// Stand-in for Unity's value types and math helpers (Vector2, Vector3, Quaternion, Color, Rect,
// LayerMask, Resolution, Mathf, Random), with the members the project uses and real math.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2 (float x, float y) { this.x = x; this.y = y; }

		public static Vector2 operator + (Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
		public static Vector2 operator - (Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
		public static implicit operator Vector2 (Vector3 v) { return new Vector2(v.x, v.y); }

		public override string ToString () { return "(" + x + ", " + y + ")"; }
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y) { this.x = x; this.y = y; this.z = 0; }
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }

		public static float Distance (Vector3 a, Vector3 b) { return (a - b).magnitude; }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		internal static Vector3 Scale (Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }

		/// <summary>
		/// Each component prints with default float formatting, so (1, 2.5, 0) reads that way,
		/// while Unity rounds each to one decimal, as (1.0, 2.5, 0.0).
		/// </summary>
		public override string ToString () { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Quaternion
	{
		internal float x, y, z, w;

		internal Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		/// <summary>Degrees, applied in Unity's order: z, then x, then y.</summary>
		public Vector3 eulerAngles
		{
			get { return ToEuler(this); }
			set { this = Euler(value); }
		}

		internal static Quaternion AngleAxis (float degrees, Vector3 axis)
		{
			double half = degrees * Math.PI / 360.0;
			float s = (float)Math.Sin(half);
			return new Quaternion(axis.x * s, axis.y * s, axis.z * s, (float)Math.Cos(half));
		}

		internal static Quaternion Euler (Vector3 e)
		{
			return Mul(Mul(AngleAxis(e.y, new Vector3(0, 1, 0)), AngleAxis(e.x, new Vector3(1, 0, 0))), AngleAxis(e.z, new Vector3(0, 0, 1)));
		}

		internal static Vector3 ToEuler (Quaternion q)
		{
			// Inverse of Euler above (rotation matrix R = Ry * Rx * Rz).
			double sinX = 2.0 * (q.w * q.x - q.y * q.z);
			sinX = Math.Max(-1.0, Math.Min(1.0, sinX));
			double ex = Math.Asin(sinX);
			double ey, ez;
			if (Math.Abs(sinX) < 0.9999)
			{
				ey = Math.Atan2(2.0 * (q.x * q.z + q.w * q.y), 1.0 - 2.0 * (q.x * q.x + q.y * q.y));
				ez = Math.Atan2(2.0 * (q.x * q.y + q.w * q.z), 1.0 - 2.0 * (q.x * q.x + q.z * q.z));
			}
			else
			{
				ey = Math.Atan2(-2.0 * (q.x * q.z - q.w * q.y), 1.0 - 2.0 * (q.y * q.y + q.z * q.z));
				ez = 0;
			}
			return new Vector3(Mathf.Repeat360((float)(ex * 180 / Math.PI)), Mathf.Repeat360((float)(ey * 180 / Math.PI)), Mathf.Repeat360((float)(ez * 180 / Math.PI)));
		}

		internal static Quaternion Inverse (Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }

		internal static Quaternion Mul (Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		internal static Vector3 Rotate (Quaternion q, Vector3 v)
		{
			Quaternion p = Mul(Mul(q, new Quaternion(v.x, v.y, v.z, 0)), Inverse(q));
			return new Vector3(p.x, p.y, p.z);
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static Color black { get { return new Color(0, 0, 0, 1); } }
		public static Color red { get { return new Color(1, 0, 0, 1); } }
		public static Color white { get { return new Color(1, 1, 1, 1); } }

		/// <summary>
		/// Channels print with default float formatting, while Unity prints three decimals for
		/// each.
		/// </summary>
		public override string ToString () { return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")"; }
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect (float left, float top, float width, float height) { x = left; y = top; this.width = width; this.height = height; }
	}

	public struct LayerMask
	{
		internal int value;

		public static implicit operator LayerMask (int intVal) { LayerMask m; m.value = intVal; return m; }
		public static implicit operator int (LayerMask mask) { return mask.value; }
	}

	public struct Resolution
	{
		public int width { get; set; }
		public int height { get; set; }
	}

	public static class Mathf
	{
		public static float Floor (float f) { return (float)Math.Floor(f); }
		public static float Round (float f) { return (float)Math.Round(f, MidpointRounding.ToEven); }
		public static int RoundToInt (float f) { return (int)Math.Round(f, MidpointRounding.ToEven); }

		internal static float Repeat360 (float degrees)
		{
			float r = degrees % 360f;
			if (r < 0) r += 360f;
			if (r >= 359.9995f) r = 0;
			return r;
		}
	}

	public static class Random
	{
		/// <summary>
		/// This is an unseeded System.Random, whose NextDouble never reaches 1, so value lies in
		/// [0, 1) here, while Unity's Random.value can return 1.
		/// </summary>
		internal static System.Random source = new System.Random();

		/// <summary>A number from 0 to 1.</summary>
		public static float value { get { return (float)source.NextDouble(); } }
	}
}
