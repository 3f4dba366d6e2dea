/*
 * Each frame this checks the camera's parent. Once its x reaches -130.7822 while
 * GlobalVariables.isOnLight is 0, it spawns one AGENT per vent, up to AgentCount.agentsLimit, and
 * switches the music three seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class AgentsSpawnMP : MonoBehaviour
{
	private bool spawned = false;
	public GameObject[] vents;
	
	void Update()
	{

		if (spawned){
			return;}
		if (Camera.main.transform.parent.position.x>=-130.7822f && GlobalVariables.isOnLight==0)
		{
			// The flag is set before the coroutine starts, so each instance triggers at most once.
			spawned=true;
			StartCoroutine(SpawnAgents());
		}
	
	}
	
	IEnumerator SpawnAgents()
	{
		MapMusic.Atenuar();
		for (int i=0;i<vents.Length;i++ )
		{
			if (AgentCount.currentAgentsActive<AgentCount.agentsLimit){
				Instantiate(Resources.Load("AGENT",typeof(GameObject)), vents[i].transform.position, Quaternion.identity );
				AgentCount.currentAgentsActive+=1;
			}
			
			
		}
		yield return new WaitForSeconds(3);
		MapMusic.PersecutionLast();
	}
}
