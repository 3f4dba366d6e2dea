using System;
using UnityEngine;

/// <summary>
/// Controls the chance of this object appear on the map.
/// </summary>
[Serializable]
public class SpawnChance : MonoBehaviour
{
    /// <summary>
    /// Chance spawn
    /// </summary>
    public int spawnChance;

    public SpawnChance()
    {
        // Default keeps the object always. A value set in the inspector replaces it.
        spawnChance = 100;
    }

    //Probabilidad de que el objeto que contenga este script persista, this.spawnChance es "0-100"
    public virtual void Start()
    {
        // Random.value*100 lies in 0 to 100, so 100 always keeps and 30 keeps about 30%.
        if (UnityEngine.Random.value*100 > spawnChance)
            Destroy(gameObject);
    }
}
