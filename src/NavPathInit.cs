/*
 * Keeps a NavMeshAgent heading for the main camera. Start sets a first destination and launches
 * Repath, which every 0.1 s re-fetches the agent and retargets the camera position while the
 * camera has a parent.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class NavPathInit : MonoBehaviour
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
        this.agent = this.GetComponent<NavMeshAgent>();
        // This first call runs without the parent check used in Repath.
        this.agent.SetDestination(Camera.main.transform.position);
        base.StartCoroutine_Auto(this.Repath());
    }
}
