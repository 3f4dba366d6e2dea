using System;
using UnityEngine;

/// <summary>
/// Controls generic that turns off de turbine or fan of the scene.
/// </summary>
[Serializable]
public class StopTurbine : MonoBehaviour
{
    /// <summary>
    /// Reference for turbine in the scene.
    /// </summary>
    public GameObject turbineObj;

    //"Activate" este evento realiza la accion de apagado para la turbina dentro de la escena.
    public virtual void Activate()
    {
        // turbineObj needs a component with Stop. SendMessage logs an error when nothing receives
        // it.
        turbineObj.SendMessage("Stop");
    }
}
