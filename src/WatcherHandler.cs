/*
 * Collects spawn points that register through AddSpot. It then loops forever, spawning a Watcher
 * at a random point that lies between 50 and 120 units from the camera. After each spawn it waits
 * 10–20 seconds; otherwise it retries every physics step.
 */
using UnityEngine;
using System.Collections;

public class WatcherHandler : MonoBehaviour {
	
	private GameObject[] spots;
	private int nextAvailableIndex;
	
	public WatcherHandler ()  {
		// There are 99 slots, and AddSpot does no bounds check.
		spots = new GameObject[99];
	}
	
	public virtual void AddSpot(GameObject spot) {
		spots[nextAvailableIndex] = spot;
		nextAvailableIndex++;
	}
	
	
	public virtual void Start () {
		StartCoroutine(SpawnWatchers());
	}
	
	public virtual IEnumerator SpawnWatchers() {
		yield return new WaitForSeconds(5 + UnityEngine.Random.value * 5);
		while(true) {
			// Random.value is in 0..1, so with 4 spots the index is rounded from 0..3. Indices 0
			// and 3 get half the chance of 1 and 2.
			int tryIndex = Mathf.RoundToInt(UnityEngine.Random.value * (nextAvailableIndex -1));
			if (Vector3.Distance(spots[tryIndex].transform.position,Camera.main.transform.position) > 50 
				&& Vector3.Distance(spots[tryIndex].transform.position,Camera.main.transform.position) < 120) {
				Instantiate((GameObject)Resources.Load("Watcher",typeof(GameObject)),spots[tryIndex].transform.position,Quaternion.identity);
				yield return new WaitForSeconds(10 + UnityEngine.Random.value * 10);
				Debug.Log("Aparecio un watcher");
			}
			yield return new WaitForFixedUpdate();
		}
	}
	

}
