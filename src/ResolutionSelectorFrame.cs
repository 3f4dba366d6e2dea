/*
 * Handles the frame around the opened resolution selector: when isCloseFrame is set, hovering it
 * clears ResolutionSelector.ResSelectorOpen and destroys the parent selector object.
 */
using System;
using UnityEngine;

[Serializable]
public class ResolutionSelectorFrame : MonoBehaviour
{
    public bool isCloseFrame;

    public virtual void Main()
    {
    }

    public virtual void OnMouseEnter()
    {
        if (this.isCloseFrame)
        {
            // Clearing the flag lets the opener button instantiate the selector again.
            ResolutionSelector.ResSelectorOpen = false;
            UnityEngine.Object.Destroy(base.transform.parent.gameObject);
        }
    }
}
