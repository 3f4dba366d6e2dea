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
			Vector3 temp3 =transform.rotation.eulerAngles;

			temp3.x = 0;
			Quaternion temp = transform.rotation;

			temp.eulerAngles = temp3;
			transform.rotation = temp;
			// rota el eje z a 0
			
			Quaternion temp2 =transform.rotation;

			Vector3 temp4 = temp2.eulerAngles;

			temp4.z = 0;
			temp2.eulerAngles= temp4;
			transform.rotation= temp2;
		}
	}
}
