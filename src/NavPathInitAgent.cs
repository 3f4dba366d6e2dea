/*
 * Sends the NavMeshAgent on this object toward the main camera. Start gives an initial
 * destination, then Repath loops forever, refreshing the agent and the target every 0.1 s whenever
 * the camera has a parent.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class NavPathInitAgent : MonoBehaviour
{
    private NavMeshAgent agent;

    public virtual void Main()
    {
    }

    public virtual IEnumerator Repath()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.1f);
            this.agent = this.GetComponent<NavMeshAgent>();
            if (Camera.main.transform.parent != null)
            {
                this.agent.SetDestination(Camera.main.transform.position);
            }
        }
    }

    public virtual void Start()
    {
        // The agent is fetched here so the first SetDestination can run before Repath's first
        // wait.
        this.agent = this.GetComponent<NavMeshAgent>();
        this.agent.SetDestination(Camera.main.transform.position);
        base.StartCoroutine_Auto(this.Repath());
    }
}
