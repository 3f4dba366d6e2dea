/*
 * Moves a sliding door or removes a lock when activated. A door slides 16 × 0.05 = 0.8 units along
 * local x and then switches its own type, so the next activation slides it back the other way.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Controls de subdoors.
/// </summary>
[Serializable]
public class SubDoors : MonoBehaviour
{
    /// <summary>
    /// Type of object: left door, right door or lock.
    /// </summary>
    public tipo objeto;

    public virtual IEnumerator Activate()
    {
        switch (objeto)
        {
            case tipo.DoorLeft:
                for (var x = 0; x < 16; x++)
                {
                    // The wait comes before each move, so the first step lands one fixed update
                    // after Activate.
                    yield return new WaitForFixedUpdate();
                    transform.localPosition = new Vector3(transform.localPosition.x + 0.05f,
                                                          transform.localPosition.y, transform.localPosition.z);
                }

                objeto = tipo.DoorRight;
                break;

            case tipo.DoorRight:
                for (var x = 0; x < 16; x++)
                {
                    yield return new WaitForFixedUpdate();
                    transform.localPosition = new Vector3(transform.localPosition.x - 0.05f,
                                                          transform.localPosition.y, transform.localPosition.z);
                }

                objeto = tipo.DoorLeft;
                break;

            // The lock variant simply removes its whole game object.
            case tipo.Candado:
                Destroy(gameObject);
                break;
        }
    }
}
