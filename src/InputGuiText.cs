/*
 * Exposes its GameObject through a static field, which is set when Start runs.
 */
using UnityEngine;

[System.Serializable] public class InputGuiText : MonoBehaviour {

static public GameObject thisObj;

public virtual void Start ()
{
thisObj = this.gameObject;
}

public virtual void Main () { }
}
