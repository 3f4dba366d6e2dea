using UnityEngine;
using Boo.Lang;

public class SpriteLook : MonoBehaviour {
	
	// assigna el rol de la imagen ya sea de GUI o un espectro.
	public bool tipoGui ;
	
	// actualizar rotaci√≥n
	public virtual void Update () {
		transform.rotation = Camera.main.transform.rotation;		

	}
	/// <summary>
	/// Runs after Update copies the camera rotation; non-GUI sprites keep only the yaw, so they
	/// stay upright.
	/// </summary>
	public virtual void LateUpdate () {
		if(!tipoGui) {
			// rota el eje x a 0
			Vector3 anglesNoX =transform.rotation.eulerAngles;

			anglesNoX.x = 0;
			Quaternion rotationNoX = transform.rotation;

			rotationNoX.eulerAngles = anglesNoX;
			transform.rotation = rotationNoX;
			// rota el eje z a 0
			
			Quaternion rotationNoZ =transform.rotation;

			Vector3 anglesNoZ = rotationNoZ.eulerAngles;

			anglesNoZ.z = 0;
			rotationNoZ.eulerAngles= anglesNoZ;
			transform.rotation= rotationNoZ;
		}
	}
}
