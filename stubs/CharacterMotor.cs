// Stand-in for the Standard Assets script CharacterMotor (first-person movement): only the two members
// the project touches. It holds values; the host moves the player.
using System;
using UnityEngine;

[Serializable]
public class CharacterMotorMovement
{
	public Vector3 velocity;
}

public class CharacterMotor : MonoBehaviour
{
	public bool canControl = true;
	public CharacterMotorMovement movement = new CharacterMotorMovement();
}
