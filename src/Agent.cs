/*
 * Drives an enemy through grow-in, chase, retreat and shrink-out. Awake zeroes the scale and
 * places particles. Start runs Spawn, which grows the body over 80 physics ticks and only then
 * starts CheckDestination. CheckDestination polls every 0.1 s: while GlobalVariables.isOnLight is
 * zero it chases the camera, otherwise it counts down a random number of polls and then heads for
 * the nearest vent at reduced speed. Update kills the player on close contact unless retreating,
 * and starts Despawn within 1 unit of the vent; Despawn shrinks the body, fades the audio through
 * Callarse and destroys the object.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Agent : MonoBehaviour
{
    /// <summary>
    /// Holds the particle object created last: the spawn particles from Awake, later replaced by
    /// the vent particles in Despawn.
    /// </summary>
    private GameObject particleRef;
    private NavMeshAgent agent;
    /// <summary>
    /// Remaining 0.1 s polls before retreating during the current lit period.
    /// </summary>
    private int waitTime;
    /// <summary>
    /// Set once a countdown has been drawn for this lit period; cleared only while dark, so the
    /// next lit period draws a fresh one.
    /// </summary>
    private bool waitLock;
    /// <summary>
    /// While set, the countdown stops and Update skips the contact kill.
    /// </summary>
    private bool goingToVent;
    private GameObject ventTarget;
    /// <summary>
    /// Ends the CheckDestination loop and keeps Update from starting Despawn twice.
    /// </summary>
    private bool despawning;
    private float ownSpeed;

    public virtual void Awake()
    {
        // Base speed lies between 7.1 and 7.8; retreat runs 3.5 slower, so 7.5 becomes 4.0.
        this.ownSpeed = 7.8f - (UnityEngine.Random.value * 0.7f);
        this.agent = base.GetComponent<NavMeshAgent>();
        // Zero scale lets Spawn grow the body from nothing.
        base.transform.localScale = new Vector3(0f, 0f, 0f);
        this.particleRef = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("Objects/AgentParticles", typeof(GameObject)), base.transform.position + new Vector3(0f, 0.3f, 0f), Quaternion.identity);
    }

    public virtual IEnumerator CheckDestination()
    {
        while (!this.despawning)
        {
            if (GlobalVariables.isOnLight != 0)
            {
                yield return new WaitForSeconds(0.1f);
                if (!this.goingToVent)
                {
                    if (!this.waitLock)
                    {
                        this.waitLock = true;
                        // Draws 5 to 35 polls, roughly 0.5 to 3.5 s; a random value of 0.5 gives 5
                        // + 15 = 20 polls, about 2 s.
                        this.waitTime = (int) (5f + (UnityEngine.Random.value * 30f));
                    }
                    if (this.waitTime > 0)
                    {
                        this.waitTime--;
                    }
                    else
                    {
                        this.goingToVent = true;
                        this.GoToNearestVent();
                        this.agent.speed = this.ownSpeed - 3.5f;
                    }
                }
                // Skips the resets below so the countdown and retreat state persist while the
                // light stays on.
                continue;
            }
            this.agent.speed = this.ownSpeed;
            this.TargetPlayer();
            yield return new WaitForSeconds(0.1f);
            // If the light goes off mid-retreat, these resets send the agent back to chasing.
            this.waitLock = false;
            this.goingToVent = false;
        }
        yield break;
    }

    public virtual IEnumerator Despawn()
    {
        int i;
        this.despawning = true;
        AgentCount.currentAgentsActive--;
        // Update starts Despawn only when ventTarget is non-null, so the vent position is
        // available here.
        this.particleRef = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("Objects/AgentParticles", typeof(GameObject)), this.ventTarget.transform.position, Quaternion.identity);
        base.StartCoroutine_Auto(this.Callarse());
        i = 0;
        // 40 equal steps over 80 physics ticks shrink the grown scale to 0.
        Vector3 shrink = base.transform.localScale * 0.025f;
        while (i < 40)
        {
            yield return new WaitForFixedUpdate();
            yield return new WaitForFixedUpdate();
            base.transform.localScale -= shrink;
            i++;
        }
        // Emission stops but the object lives 2 s more so existing particles can finish.
        this.particleRef.particleEmitter.emit = false;
        yield return new WaitForSeconds(2f);
        UnityEngine.Object.Destroy(this.particleRef.gameObject);
        UnityEngine.Object.Destroy(base.gameObject);
        yield break;
    }

    public virtual void GoToNearestVent()
    {
        GameObject nearestVent = null;
        // Any vent collider within the 200 radius normally falls under this starting bound; the
        // closest one wins.
        float minimumDistance = 1000f;
        LayerMask layerMask = 16384;
        Collider[] colliders = Physics.OverlapSphere(base.transform.position, 200f, layerMask);
        for (int i = 0; i < colliders.Length; i++)
        {
            float distance = Vector3.Distance(colliders[i].transform.position, base.transform.position);
            if (distance < minimumDistance)
            {
                nearestVent = colliders[i].gameObject;
                minimumDistance = distance;
            }
        }
        this.agent.SetDestination(nearestVent.transform.position);
        this.ventTarget = nearestVent;
    }

    public virtual void Main()
    {
    }

    public virtual void Start()
    {
        base.StartCoroutine_Auto(this.Spawn());
    }

    public virtual IEnumerator Spawn()
    {
        // Growth per step is 0.023 to 0.027, so 40 steps end at scale 0.92 to 1.08; 0.025 gives
        // exactly 1.0.
        float amt = 0.023f + (UnityEngine.Random.value * 0.004f);
        base.GetComponent<AudioSource>().pitch = 0.65f + (UnityEngine.Random.value * 0.15f);
        yield return new WaitForSeconds(1f);
        int i = 0;
        while (i < 40)
        {
            yield return new WaitForFixedUpdate();
            yield return new WaitForFixedUpdate();
            base.transform.localScale += new Vector3(amt, amt, amt);
            i++;
        }
        // Chasing starts only after the body has fully grown.
        base.StartCoroutine_Auto(this.CheckDestination());
        // Despawn may replace particleRef within the next 2 s, so the spawn particles are kept here.
        GameObject spawnParticles = this.particleRef;
        spawnParticles.particleEmitter.emit = false;
        yield return new WaitForSeconds(2f);
        UnityEngine.Object.Destroy(spawnParticles.gameObject);
        yield break;
    }

    public virtual void TargetPlayer()
    {
        // Retargets only while the main camera has a parent.
        if (Camera.main.transform.parent != null)
        {
            this.agent.SetDestination(Camera.main.transform.position);
        }
    }

    public virtual void Update()
    {
        // Contact is measured from a point 0.4 below the agent's pivot to the camera's parent,
        // within 1.6 units.
        if (!this.goingToVent && !GlobalVariables.isPlayerDead && !GlobalVariables.isTeleporting && (Vector3.Distance(base.transform.position + new Vector3(0f, -0.4f, 0f), Camera.main.transform.parent.position) < 1.6f))
        {
            Msc.KillPlayerByAgent();
        }
        if ((this.goingToVent && !this.despawning) && ((this.ventTarget != null) && (Vector3.Distance(base.transform.position, this.ventTarget.transform.position) < 1f)))
        {
            Debug.Log("se cumple despawn");
            base.StartCoroutine_Auto(this.Despawn());
        }
    }

    public virtual IEnumerator Callarse()
    {
        int i = 0;
        while (i < 10)
        {
            // Ten drops of 0.1 over one second take full volume down to silence.
            base.GetComponent<AudioSource>().volume = base.GetComponent<AudioSource>().volume - 0.1f;
            yield return new WaitForSeconds(0.1f);
            i++;
        }
        yield break;
    }
}
