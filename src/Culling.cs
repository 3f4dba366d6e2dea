/*
 * On start, assigns per-layer cull distances to the attached camera; each of the 32 entries is one
 * layer, and a 0 leaves that layer at the camera's far clip plane.
 */
using System;
using UnityEngine;

[Serializable]
public class Culling : MonoBehaviour
{
    public virtual void Main()
    {
    }

    public virtual void Start()
    {
        float[] layerCullDistances = new float[] { 
            0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 200f, 100f, 100f, 25f, 100000f, 0f, 0f, 
            0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f
         };
        base.camera.layerCullDistances = layerCullDistances;
    }
}
