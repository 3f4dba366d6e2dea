// Stand-in for the Boo runtime (Boo.Lang, Boo.Lang.Runtime) that decompiled Boo/UnityScript code uses,
// and the UnityScript.Lang namespace that some files import without using anything from it.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
	/// <summary>A Boo generator: something that hands out a fresh enumerator.</summary>
	[Serializable]
	public abstract class GenericGenerator<T> : IEnumerable<T>
	{
		public abstract IEnumerator<T> GetEnumerator ();

		IEnumerator IEnumerable.GetEnumerator () { return GetEnumerator(); }
	}

	/// <summary>The state machine of a Boo generator: subclasses switch on _state in MoveNext.</summary>
	[Serializable]
	public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
	{
		protected int _state;
		protected T _current;

		public T Current { get { return _current; } }

		object IEnumerator.Current { get { return _current; } }

		/// <summary>Each generator overrides it; one that does not yields nothing.</summary>
		public virtual bool MoveNext () { return false; }

		public void Reset () { _state = 0; }

		public void Dispose () { }

		protected bool Yield (int state, T value)
		{
			_state = state;
			_current = value;
			return true;
		}

		protected bool YieldDefault (int state)
		{
			_state = state;
			_current = default(T);
			return false;
		}
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>Boo's "+" on mixed operands: the two values joined as text.</summary>
		public static string op_Addition (object lhs, object rhs)
		{
			return Convert.ToString(lhs, System.Globalization.CultureInfo.InvariantCulture)
				+ Convert.ToString(rhs, System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}

namespace UnityScript.Lang
{
	// Only imported by the project; nothing in it is used.
	internal static class Namespace { }
}
