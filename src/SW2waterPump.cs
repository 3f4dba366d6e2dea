/*
 * Drives the water pump's start button. Pressing it with no item before power arrives only shows a
 * message and animates the button; pressing it after Wake has set hasPower starts the pump for
 * good. Starting sets initiated, plays the pump sound, registers the pump's parent with DripsTemp,
 * starts the endless piston animation in Pumps and sends Wake to the valve so SW2valve can release
 * water. busy covers the 0.2-second button press, and initiated makes every later use only repeat
 * a message.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Controles del sub anden, de la bomba de agua
/// </summary>
[Serializable]
public class SW2waterPump : MonoBehaviour
{
    private bool hasPower;
    private bool busy;
    private bool initiated;

    /// <summary>
    /// Referencia a la valvula del deposito de agua
    /// </summary>
    public GameObject valveRef;

    /// <summary>
    /// Referencia al cable grande de poder
    /// </summary>
    public GameObject cableRef;

    /// <summary>
    /// Referencia a las bombas incrustadas a la pared
    /// </summary>
    public GameObject[] pumpsRef;

    public virtual void Use(int item)
    {
        // A press is ignored while PushBTN still has the button pushed in.
        if (busy == true) return;
        if (initiated == true) Menus.Say(TextList.GetText(162)); // Set successfully just let it do its own thing
        else if (item == 0)
            if (hasPower == false)
            {
                Menus.Say(TextList.GetText(160)); // sys not working
                StartCoroutine(PushBTN());
            }
            else
            {
                // Set before anything else so this branch runs only once; nothing here clears it.
                initiated = true;
                StartCoroutine(PushBTN());
                Menus.Say(TextList.GetText(162)); //sys now working
                audio.clip = (AudioClip) Resources.Load("sounds/WaterPump", typeof (AudioClip));
                audio.Play();
                DripsTemp.thisObj.SendMessage("AddGens", transform.parent.gameObject);
                StartCoroutine(Pumps());
                valveRef.SendMessage("Wake");
            }
    }

    public virtual IEnumerator PushBTN()
    {
        busy = true;
        audio.PlayOneShot((AudioClip) Resources.Load("sounds/ElevatorButton", typeof (AudioClip)));
        // Pushes the button 0.015 along world x and restores it after 0.2 seconds, then clears
        // busy.
        transform.position = new Vector3(transform.position.x + 0.015f, transform.position.y, transform.position.z);
        yield return new WaitForSeconds(0.2f);
        transform.position = new Vector3(transform.position.x - 0.015f, transform.position.y, transform.position.z);
        busy = false;
    }

    public virtual IEnumerator Pumps()
    {
        var x = 0;

        // pumpsRef needs at least two entries. This first loop raises pump 0 by 28 × 0.05 = 1.4
        // units so the two pistons start out of phase.
        while (x < 28)
        {
            pumpsRef[0].transform.position = new Vector3(pumpsRef[0].transform.position.x,
                                                         pumpsRef[0].transform.position.y + 0.05f,
                                                         pumpsRef[0].transform.position.z);
            yield return new WaitForFixedUpdate();
            x++;
        }

        // Loops for as long as the coroutine lives. Each half-cycle moves one pump down 1.4 and
        // the other up 1.4, so the pair alternate and both return to their positions every 56
        // fixed updates.
        while (true)
        {
            x = 0;
            while (x < 28)
            {
                pumpsRef[0].transform.position = new Vector3(pumpsRef[0].transform.position.x,
                                                             pumpsRef[0].transform.position.y - 0.05f,
                                                             pumpsRef[0].transform.position.z);
                pumpsRef[1].transform.position = new Vector3(pumpsRef[1].transform.position.x,
                                                              pumpsRef[1].transform.position.y + 0.05f,
                                                              pumpsRef[1].transform.position.z);
                yield return new WaitForFixedUpdate();
                x++;
            }

            x = 0;
            while (x < 28)
            {
                pumpsRef[0].transform.position = new Vector3(pumpsRef[0].transform.position.x,
                                                              pumpsRef[0].transform.position.y + 0.05f,
                                                              pumpsRef[0].transform.position.z);
                pumpsRef[1].transform.position =
                    new Vector3(pumpsRef[1].transform.position.x, pumpsRef[1].transform.position.y - 0.05f,
                                pumpsRef[1].transform.position.z);
                yield return new WaitForFixedUpdate();
                x++;
            }
        }
    }

    public virtual void Wake()
    {
        // Wake also shows the power cable; it has to run before a use can start the pump.
        hasPower = true;
        cableRef.active = true;
    }
}
