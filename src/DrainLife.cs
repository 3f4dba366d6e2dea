using UnityEngine;

/// <summary>
/// The flash of a hit that drains the player's life (Weaken.Hurt). Weaken sets isDraining once the
/// drain has started; it stays set until the flash ends, so hits during it add no second flash.
/// </summary>
public class DrainLife : MonoBehaviour {
	static public bool isDraining = false;

	static public System.Collections.IEnumerator Drain () {
		if (isDraining)
			yield break;
		
		System.Collections.IEnumerator flash = Msc.Discharge();
		while (flash.MoveNext())
			yield return flash.Current;
		
		isDraining = false;
	}
}
