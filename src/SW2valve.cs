/*
 * Turns a valve handle when it is used with no item, and the outcome depends on whether Wake has
 * already run. SW2waterPump calls that Wake through SendMessage when its pump starts. With the
 * generator on, the turn starts the water sound, spawns a water pump object, swaps the two menu
 * devices and raises the water container; without it, the handle turns back after a message.
 * useLock stops a second use from starting another turn while a coroutine runs, and valveSuccess
 * makes every later use only show a message.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Controles de la valvula de la bomba de agua
/// </summary>
[Serializable]
public class SW2valve : MonoBehaviour
{
    /// <summary>
    /// Referencia al deposito de agua
    /// </summary>
    public GameObject waterRef;

    /// <summary>
    /// Referencia al vilano grande de los menus
    /// </summary>
    public GameObject device1;

    /// <summary>
    /// Referencia al vilano chico de los menus
    /// </summary>
    public GameObject device2;

    private bool generatorActivated;
    public bool valveSuccess;
    private bool useLock;

    public virtual void Use(int item)
    {
        // Uses during a running Rotate are ignored outright, with no message.
        if (useLock == true) return;
        if (valveSuccess == true) Menus.Say(TextList.GetText(66));
        else if (item == 0) StartCoroutine(Rotate());
        else Menus.Say(TextList.GetText(106));
    }

    public virtual void Update()
    {
    }

    public virtual IEnumerator Rotate()
    {
        // Movement and inventory exit stay locked until one of the two branches below releases
        // them, together with useLock.
        useLock = true;
        audio.PlayOneShot((AudioClip) Resources.Load("sounds/HandleRot", typeof (AudioClip)));
        Msc.EnableMovement(false);
        Inventory.exitingLock = true;
        var x = 0;

        // Forty fixed-update steps of 9 degrees add up to one full 360-degree turn of the handle
        // around local z.
        while (x < 40)
        {
            transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, transform.localEulerAngles.z + 9);
            yield return new WaitForFixedUpdate();
            x++;
        }

        if (generatorActivated)
        {
            waterRef.audio.Play();
            var tempObj = (GameObject) Instantiate((GameObject) Resources.Load("Objects/WaterPump", typeof (GameObject)),
                                                   new Vector3(79.71964f, -870.9608f, -14.83887f), Quaternion.identity);
            DripsTemp.thisObj.SendMessage("AddWaterChorro", tempObj);
            device1.active = false;
            device2.active = true;
            x = 0;

            // Thirty steps of 0.01 lift the water container 0.3 units in total.
            while (x < 30)
            {
                waterRef.transform.position = new Vector3(waterRef.transform.position.x, waterRef.transform.position.y + 0.01f, waterRef.transform.position.z);
                yield return new WaitForFixedUpdate();
                x++;
            }

            valveSuccess = true;
            useLock = false;
            Msc.EnableMovement(true);
            Inventory.exitingLock = false;
            yield break;
        }

        Menus.Say(TextList.GetText(78));
        yield return new WaitForSeconds(2);
        audio.PlayOneShot((AudioClip) Resources.Load("sounds/HandleRot", typeof (AudioClip)));
        x = 0;

        // The same 40 steps of 9 degrees run in reverse, so the handle returns to its starting
        // angle.
        while (x < 40)
        {
            transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, transform.localEulerAngles.z - 9);
            yield return new WaitForFixedUpdate();
            x++;
        }

        Msc.EnableMovement(true);
        Inventory.exitingLock = false;
        useLock = false;
    }

    public virtual void Wake()
    {
        generatorActivated = true;
    }
}
