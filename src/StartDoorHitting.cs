/*
 * Starts the big door's Anims when the player first enters, and sets LastMapTime.fix to cancel the
 * agent spawn. It then locks itself.
 */
using UnityEngine;

public class StartDoorHitting : MonoBehaviour {
public GameObject bigDoorRef;
private bool locked ;

public void Start () {
// Only checkpoint 1 locks the trigger in advance; other checkpoints leave it active.
if(PlayerPrefs.GetInt("CheckpointNumber",0)==1)
locked = true;
}

public void OnTriggerEnter (Collider other)
{
	 if(locked)
	 	return ;
     if (other.collider.tag == "Player") 
     {
 		bigDoorRef.SendMessage("Anims");
 		LastMapTime.fix = true;
 		locked = true;
     }
}
}
