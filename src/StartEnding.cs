/*
 * On Awake, starts Msc.DesFade(3) and calls one method on the sibling Endings component chosen by
 * endingID; IDs 3, 2 and 4 each map to one method, and any other value runs only the fade.
 */
using System;
using UnityEngine;

[Serializable]
public class StartEnding : MonoBehaviour
{
    public int endingID;

    public virtual void Awake()
    {
        base.StartCoroutine_Auto(Msc.DesFade(3));
        // The Endings component must be on the same object, or the cast result is used without a
        // check.
        if (this.endingID == 3)
        {
            ((Endings) base.gameObject.GetComponent(typeof(Endings))).BadB();
        }
        else if (this.endingID == 2)
        {
            ((Endings) base.gameObject.GetComponent(typeof(Endings))).Iguana();
        }
        else if (this.endingID == 4)
        {
            ((Endings) base.gameObject.GetComponent(typeof(Endings))).GoodNGP();
        }
    }

    public virtual void Main()
    {
    }
}
