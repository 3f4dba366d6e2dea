using System;
using System.Collections;
using UObject = UnityEngine.Object;
using UnityEngine;

/// <summary>
/// Control del objeto "invisible" que aparece sobre el mapa para crear un trigger de la sombra.
/// </summary>
[Serializable]
public class ShadowTrigger : MonoBehaviour
{
    /// <summary>
    /// Guarda la referencia a la instancia del enemigo
    /// </summary>
    [NonSerialized]
    public static GameObject shadowObj;
    
    /// <summary>
    /// Tipo de trigger que utilizaermos.
    /// </summary>
    public elTrigger trigger;

    /// <summary>
    /// Accion a ejecutar por el trigger
    /// </summary>
    public accionA accion;

    /// <summary>
    /// Posicion a la que se transporta el jugador.
    /// </summary>
    public Vector3 posicion;
    
    /// <summary>
    /// Delay que se ejecuta antes de que se ejeucte la accion
    /// </summary>
    public float delay;

    //"OnTriggerEnter" es un evento de una clase hija "monobehaviour"
    public virtual IEnumerator OnTriggerEnter(Collider other)
    {
        Debug.Log("ENTRO EL TRIGGER");
        // Unity runs OnTriggerEnter as a coroutine here, so the delay can wait. Any collider
        // entering fires it, but only the OnTriggerEnter type acts.
        if (trigger == elTrigger.OntriggerEnter)
        {
            //Trigger que genera al enemigo case param 
            if (accion == accionA.Spawn)
            {
                yield return new WaitForSeconds(delay);
                // The static reference lets a Despawn trigger on another object remove this
                // shadow. A second Spawn replaces the reference.
                shadowObj =
                    (GameObject)
                    Instantiate((GameObject) Resources.Load("SHADOW", typeof (GameObject)), posicion, Quaternion.identity);
                MapMusic.Atenuar();
                MapMusic.Persecution();
            }

            //Trigger que quita al enemigo del mapa
            else if (accion == accionA.Despawn)
            {
                yield return new WaitForSeconds(delay);
                //Destruye la instancia de la sombra
                Destroy(shadowObj);
            }

            // Removing the component makes the trigger fire once. A trigger of the other type
            // keeps its component.
            Destroy(this);
        }
    }

    /// <summary>
    /// Same actions for the OnUse type. The item passed is ignored and other types do nothing.
    /// </summary>
    public virtual IEnumerator Use(int item)
    {
        if (trigger == elTrigger.OnUse)
        {
            //Trigger que genera al enemigo case param 
            if (accion == accionA.Spawn)
            {
                yield return new WaitForSeconds(delay);
                shadowObj =
                    (GameObject)
                    Instantiate((GameObject) Resources.Load("SHADOW", typeof (GameObject)), posicion, Quaternion.identity);
                MapMusic.Atenuar();
                MapMusic.Persecution();
            }

            //Trigger que quita al enemigo del mapa
            else if (accion == accionA.Despawn)
            {
                yield return new WaitForSeconds(delay);
                //Destruye la instancia de la sombra
                Destroy(shadowObj);
            }

            Destroy(this);
        }
    }
}
