/*
 * Copies the inspector's maxAgentsOnMap into the static agentsLimit on Start and resets the shared
 * static active-agent counter to zero.
 */
using System;
using UnityEngine;

[Serializable]
public class AgentCount : MonoBehaviour
{
    public int maxAgentsOnMap;

    [NonSerialized]
    public static int agentsLimit;

    [NonSerialized]
    public static int currentAgentsActive;

	public AgentCount()
	{
	}

	public virtual void Start()
	{
		AgentCount.agentsLimit = this.maxAgentsOnMap;
		AgentCount.currentAgentsActive = 0;
	}

	public virtual void Main()
	{
	}
}
