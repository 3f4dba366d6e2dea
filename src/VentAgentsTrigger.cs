/*
 * When the Player enters, spawns an AGENT prefab at each vent while the global AgentCount stays
 * under its limit. It then blocks further spawning for coolDownTime seconds. It can also play a
 * sound and move itself out of the way.
 */
using UnityEngine;
using System.Collections;
using System;

public class VentAgentsTrigger : MonoBehaviour {
    public GameObject[] vents;
    public AudioClip soundOnTrigger;
    public bool destroyAfter;
    /// <summary>
    /// The flag is static, so one trigger's cooldown blocks every VentAgentsTrigger until it
    /// clears.
    /// </summary>
    [NonSerialized] public static bool triggerCoolDown;
    public float coolDownTime;

    public virtual void OnTriggerEnter(Collider other) {
        Debug.Log("EntroTRigger");
        if (other.gameObject.tag == "Player") {
            if (!triggerCoolDown) {
                for (int i = 0; i < vents.Length; i++)
                    if (AgentCount.currentAgentsActive < AgentCount.agentsLimit) {
                        Instantiate((GameObject)Resources.Load("AGENT", typeof(GameObject)), vents[i].transform.position, Quaternion.identity);
                        AgentCount.currentAgentsActive++;
                    }
                triggerCoolDown = true;
                StartCoroutine(CoolDown());
            }
            // The sound and destroyAfter still run while the cooldown blocks spawning.
            if (soundOnTrigger)
                audio.PlayOneShot(soundOnTrigger);
            if (destroyAfter) {

                // The object is moved 100 units down, not destroyed, so the CoolDown coroutine
                // started on it still runs and clears the flag.
                Vector3 pos =transform.position;

                pos.y =transform.position.y - 100;
                transform.position = pos;
            }
        }
    }

    public virtual IEnumerator CoolDown() {
        yield return new WaitForSeconds(coolDownTime);
        triggerCoolDown = false;
    }
	
}
