/*
 * Runs a timed clock sequence for the map and then may release agents and switch the music. Start
 * either snaps both hands to their final position when a saved checkpoint exists, or starts the
 * Time coroutine. Time turns the hands, then spends about a minute thickening the fog and
 * darkening the camera background. At the end it spawns agents only if the light flag is 0 and the
 * static fix flag is still false. StartDoorHitting sets that flag from outside.
 */
using UnityEngine;
using System.Collections;

public class LastMapTime : MonoBehaviour {

public GameObject clockMinuteHandle;
public GameObject clockHourHandle;
public GameObject[] vents;
/// <summary>
/// Shared across instances. Start resets it to false only when no checkpoint is saved. Time reads
/// it once, after the whole countdown, so setting it at any point before then cancels the spawn.
/// </summary>
public static bool fix;

public void Start () {
	// Any nonzero saved checkpoint skips the countdown entirely, so no agents are spawned from
	// this script.
	if(PlayerPrefs.GetInt("CheckpointNumber", 0) != 0)
		FixClock();
	else 
	{
	fix = false;
	StartCoroutine (Time());
	}
}

public void FixClock () {
	var eulerAngles = clockMinuteHandle.transform.localEulerAngles;
	// Absolute set, not an increment: both hands end at 180 degrees on z whatever their scene
	// rotation was.
	eulerAngles.z = 180;
	clockMinuteHandle.transform.localEulerAngles = eulerAngles;
	eulerAngles = clockHourHandle.transform.localEulerAngles;
	eulerAngles.z = 180;
	clockHourHandle.transform.localEulerAngles = eulerAngles;
}
public IEnumerator Time () {
	var eulerAngles = clockMinuteHandle.transform.localEulerAngles;
	// The opening jump keeps the usual 12:1 hand ratio: 90 degrees is 15 minutes at 6 per minute,
	// and 7.5 degrees is 90/12 on the hour hand.
	eulerAngles.z += 90;
	clockMinuteHandle.transform.localEulerAngles = eulerAngles;
	eulerAngles = clockHourHandle.transform.localEulerAngles;
	eulerAngles.z += 7.5f;
	clockHourHandle.transform.localEulerAngles = eulerAngles;
	// Runs 45 real seconds at 6 and 0.5 degrees per tick, which adds 270 degrees to the minute
	// hand on top of the opening 90.
	for (int i = 0; i < 45; i++) 
	{
		yield return new WaitForSeconds (1);
		eulerAngles = clockMinuteHandle.transform.localEulerAngles;
		eulerAngles.z += 6;
		clockMinuteHandle.transform.localEulerAngles = eulerAngles;
		eulerAngles = clockHourHandle.transform.localEulerAngles;
		eulerAngles.z += 0.5f;
		clockHourHandle.transform.localEulerAngles = eulerAngles;
	}

	yield return new WaitForSeconds (1);

	// There are ten 0.1 s waits per pass, so 60 passes take about 60 seconds. Fog density rises
	// 0.002 per pass, 0.12 in total.
	for (int i = 0; i < 60; i++) 
	{
		eulerAngles = clockMinuteHandle.transform.localEulerAngles;
		eulerAngles.z += 6;
		clockMinuteHandle.transform.localEulerAngles = eulerAngles;
		eulerAngles = clockHourHandle.transform.localEulerAngles;
		eulerAngles.z += 0.5f;
		clockHourHandle.transform.localEulerAngles = eulerAngles;

		yield return new WaitForSeconds (0.1f);
		RenderSettings.fogDensity += .0002f;
		// Red falls 0.00078 per sub-step and 0.0078 per pass. For example, i=0 starts at 0.47702
		// and ends at 0.47, and i=59 ends at 0.47-0.4602=0.0098.
		Camera.main.backgroundColor = new Color(0.47f - ((i*0.0078f) - 0.00702f), 0, 0, 0);
		yield return new WaitForSeconds (0.1f);
		RenderSettings.fogDensity += .0002f;
		Camera.main.backgroundColor = new Color(0.47f - ((i*0.0078f) - 0.00624f), 0, 0, 0);

		yield return new WaitForSeconds (0.1f);
		RenderSettings.fogDensity += .0002f;
		Camera.main.backgroundColor = new Color(0.47f - ((i*0.0078f) - 0.00546f), 0, 0, 0);

		yield return new WaitForSeconds (0.1f);
		RenderSettings.fogDensity += .0002f;
		Camera.main.backgroundColor = new Color(0.47f - ((i*0.0078f) - 0.00468f), 0, 0, 0);

		yield return new WaitForSeconds (0.1f);
		RenderSettings.fogDensity += .0002f;
		Camera.main.backgroundColor = new Color(0.47f - ((i*0.0078f) - 0.0039f), 0, 0, 0);

		yield return new WaitForSeconds (0.1f);
		RenderSettings.fogDensity += .0002f;
		Camera.main.backgroundColor = new Color(0.47f - ((i*0.0078f) - 0.00312f), 0, 0, 0);

		yield return new WaitForSeconds (0.1f);
		RenderSettings.fogDensity += .0002f;
		Camera.main.backgroundColor = new Color(0.47f - ((i*0.0078f) - 0.00234f), 0, 0, 0);

		yield return new WaitForSeconds (0.1f);
		RenderSettings.fogDensity += .0002f;
		Camera.main.backgroundColor = new Color(0.47f - ((i*0.0078f) - 0.00156f), 0, 0, 0);

		yield return new WaitForSeconds (0.1f);
		RenderSettings.fogDensity += .0002f;
		Camera.main.backgroundColor = new Color(0.47f - ((i*0.0078f) - 0.00078f), 0, 0, 0);

		yield return new WaitForSeconds (0.1f);
		RenderSettings.fogDensity += .0002f;
		Camera.main.backgroundColor = new Color(0.47f - (i * 0.0078f), 0, 0, 0);
	}
	// Checked after the whole sequence. With the light on or fix set, the coroutine simply ends
	// and no music change happens.
	if (GlobalVariables.isOnLight == 0 && fix == false) {
		SpawnAgents ();
		MapMusic.Atenuar();
		yield return new WaitForSeconds (2);
		MapMusic.PersecutionLast();
	}
}
public void SpawnAgents ()
{
	// The limit is checked once per vent, before both of that vent's spawns.
	for (int i = 0; i < vents.Length; i++)
		if (AgentCount.currentAgentsActive < AgentCount.agentsLimit) 
		{
			// Loads the AGENT prefab from Resources on every instantiation and places it at the
			// vent with no rotation.
			Instantiate ((GameObject)Resources.Load("AGENT", typeof(GameObject)), vents[i].transform.position, Quaternion.identity);
		AgentCount.currentAgentsActive++;
			Instantiate ((GameObject)Resources.Load("AGENT", typeof(GameObject)), vents[i].transform.position, Quaternion.identity);
			AgentCount.currentAgentsActive++;
	}
}
}
