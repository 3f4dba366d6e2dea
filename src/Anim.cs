/*
 * Each physics tick, copies the speed of the parent CharacterMotor's velocity into the main camera
 * Animator's "Speed" float. Both references are fetched once in Awake, so the parent motor and
 * camera must exist by then.
 */
using System;
using UnityEngine;

[Serializable]
public class Anim : MonoBehaviour
{
    private CharacterMotor motor;
    private Animator camref;

    public virtual void Awake()
    {
        this.motor = (CharacterMotor) base.transform.parent.GetComponent(typeof(CharacterMotor));
        this.camref = (Animator) Camera.main.GetComponent(typeof(Animator));
    }

    public virtual void FixedUpdate()
    {
        this.camref.SetFloat("Speed", this.motor.movement.velocity.magnitude);
    }

    public virtual void Main()
    {
    }
}
