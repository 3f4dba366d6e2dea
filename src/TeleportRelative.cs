using System;
using UnityEngine;

/// <summary>
/// Controls de teleportation.
/// </summary>
[Serializable]
public class TeleportRelative : MonoBehaviour
{
    /// <summary>
    /// Message displayed when this object is taped
    /// </summary>
    public string message;

    /// <summary>
    /// Effect sound, when the tap been done.
    /// </summary>
    public AudioClip sound;

    /// <summary>
    /// Relation of displacement.
    /// </summary>
    public Vector3 relation;

    /// <summary>
    /// Change fog density withs this value.
    /// </summary>
    public float varyFog;

    public virtual void Use(int item)
    {
        Menus.Say(new[] { message });
        if (sound)
        {
        }

        // The offset is added to the current position and fog changes by varyFog on every use, so
        // repeated uses stack.
        Camera.main.transform.parent.position = Camera.main.transform.parent.position + relation;
        RenderSettings.fogDensity += varyFog;
    }
}
