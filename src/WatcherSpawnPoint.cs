/*
 * On Start, passes its own GameObject to the parent's AddSpot, which registers it as a watcher
 * spawn point.
 */
using UnityEngine;

public class WatcherSpawnPoint : MonoBehaviour {
	public virtual void Start () {
		transform.parent.SendMessage("AddSpot",gameObject);
	}
}
