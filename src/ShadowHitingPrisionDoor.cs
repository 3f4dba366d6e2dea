using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Controls la puerta temblando que deja pasar a la sombra.
/// </summary>
[Serializable]
public class ShadowHitingPrisionDoor : MonoBehaviour
{
    /// <summary>
    /// DesactiVar la accion contenida en este script
    /// </summary>
    public virtual void Activate()
    {
        // Activate and Wake both remove this component, which also stops the Loop coroutine and
        // the shaking.
        Destroy(this);
    }

    public virtual void Wake()
    {
        Destroy(this);
    }

    public virtual void Start()
    {
        StartCoroutine(Loop());
    }

    public virtual IEnumerator Loop()
    {
        while (true)
        {
            // Knocks after a random 0.5 to 4.5 s pause. The door moves 0.025 on z for three fixed
            // steps and comes back, so it never drifts.
            yield return new WaitForSeconds(0.5f + UnityEngine.Random.value*4);
            audio.Play();
            transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 0.025f);
            yield return new WaitForFixedUpdate();
            yield return new WaitForFixedUpdate();
            yield return new WaitForFixedUpdate();
            transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 0.025f);
        }
    }
}
