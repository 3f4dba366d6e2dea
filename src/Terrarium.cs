/*
 * Starts the ending when the terrarium is used with item 26. Movement and inventory exit are
 * locked, a message shows, music fades, a ring effect appears at the camera, and after a fade the
 * IguanaEnding level loads. Using it with no item only shows a message; other items do nothing.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Controls the terrarium with the iguana in the final.
/// </summary>
[Serializable]
public class Terrarium : MonoBehaviour
{
    private bool locked;

    public virtual void Use(int item)
    {
        if (locked) return;
        if (item == 0) Menus.Say(TextList.GetText(198));
        else if (item == 26)
        {
            // locked is never cleared, so the sequence runs only once before the level changes.
            locked = true;
            StartCoroutine(Sequence());
        }
    }

    /// <summary>
    /// Activates secuence after finishing the game.
    /// </summary>
    public virtual IEnumerator Sequence()
    {
        Msc.EnableMovement(false);
        Inventory.exitingLock = true;
        Menus.Say(TextList.GetText(199));
        yield return new WaitForSeconds(3);
        MapMusic.Atenuar();
        var elobj =
            (GameObject)
            Instantiate((GameObject)Resources.Load("Objects/ElectricRing", typeof(GameObject)),
                        Camera.main.transform.position, Quaternion.identity);
        yield return new WaitForSeconds(1);
        StartCoroutine(Msc.Fade(2, true));
        yield return new WaitForSeconds(1.9f);
        Msc.EnableMovement(true);
        Inventory.exitingLock = true;
        Application.LoadLevel("IguanaEnding");
    }
}
