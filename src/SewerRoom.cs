/*
 * Each room answers the sewer buttons' broadcasts. When the broadcast number matches its row or
 * its column, the room turns 90 degrees about y, in ten steps of 9 degrees, one per fixed update.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SewerRoom : MonoBehaviour {
	
	public int fila;
	public int columna;
	public bool isSolidRoom;
	
	
	public virtual IEnumerator RotateFilas(int cual) {
		
		
		if(fila==cual) {
			for(int i=0; i<10; i++) {
				yield return new WaitForFixedUpdate();
				if(!isSolidRoom) {
					Vector3 newAngle= transform.localEulerAngles;
					newAngle.y=transform.localEulerAngles.y+9;
					transform.localEulerAngles=newAngle;
				} else {
					// Solid rooms change their world angles instead of their local ones. For an
					// object with a parent, this can give a different axis.
					Vector3 newAngle= transform.eulerAngles;
					newAngle.y=transform.eulerAngles.y+9;
					transform.eulerAngles=newAngle;
				}
				
			}
		}
		
	}
	
	public virtual IEnumerator RotateColumnas(int cual) {
		
		
		if(columna==cual) {
			for(int i=0; i<10; i++) {
				yield return new WaitForFixedUpdate();
				if(!isSolidRoom) {
					Vector3 newAngle= transform.localEulerAngles;
					newAngle.y=transform.localEulerAngles.y+9;
					transform.localEulerAngles=newAngle;
				} else {
					Vector3 newAngle= transform.eulerAngles;
					newAngle.y=transform.eulerAngles.y+9;
					transform.eulerAngles=newAngle;
				}
				
			}
		}
		
	}
	
}
