/*
 * Returns to the Menu scene on Escape: OUT starts Msc.Fade(2, false) and MapMusic.Atenuar, waits 2
 * s, then loads Menu.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class TomainMenu : MonoBehaviour
{
    private bool @lock;

    public virtual IEnumerator OUT()
    {
        // Set first so further Escape presses during the 2 s wait cannot start another OUT.
        this.@lock = true;
        base.StartCoroutine_Auto(Msc.Fade(2, false));
        MapMusic.Atenuar();
        yield return new WaitForSeconds(2f);
        Application.LoadLevel("Menu");
        yield break;
    }

    public virtual void Main()
    {
    }

    public virtual void Update()
    {
        if (Input.GetKeyDown("escape") && !this.@lock)
        {
            base.StartCoroutine_Auto(this.OUT());
        }
    }
}
