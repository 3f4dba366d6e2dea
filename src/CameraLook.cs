using UnityEngine;

/// <summary>
/// Turns the main camera with the mouse. Freeze comes from Msc.EnableMouseLook (true holds the
/// view), MenuFreeze from the pause and notes menus; either one keeps the view still.
/// SetCameraSpeed and SetInvertY come from InvertYFix and the pause menu.
/// </summary>
public class CameraLook : MonoBehaviour {
	private bool frozen;
	private bool menuFrozen;
	private float cameraSpeed = 1;
	private int invertY = 1;

	public void Freeze (bool freeze) {
		frozen = freeze;
	}

	public void MenuFreeze (bool freeze) {
		menuFrozen = freeze;
	}

	public void SetCameraSpeed (float speed) {
		cameraSpeed = speed;
	}

	// 1 keeps the mouse's Y, -1 inverts it.
	public void SetInvertY (int invert) {
		invertY = invert;
	}

	public void Update () {
		if (frozen || menuFrozen) return;
		
		Vector3 angles = transform.localEulerAngles;
		angles.y += Input.GetAxis("Mouse X") * cameraSpeed;
		angles.x -= Input.GetAxis("Mouse Y") * cameraSpeed * invertY;
		transform.localEulerAngles = angles;
	}
}
