/*
 * Counts elapsed seconds in a static field shared by all instances, logging each new value.
 */
using UnityEngine;
using System.Collections;

public class Counter : MonoBehaviour {
public static int count;
// Use this for initialization
void Start () {
	StartCoroutine((CountSeconds()));
}

public static IEnumerator CountSeconds () {
	while (true) {
		yield return new WaitForSeconds(1);
		count = count + 1;
		Debug.Log("Time: " + count);
	}
}
}
