/*
 * Tracks hidden health from 100: Hurt removes one point per call and kills the player below 5,
 * Heal restores 0.5 per fixed step until death, and Update jitters the field of view more as
 * health falls.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[System.Serializable]
public class Weaken : MonoBehaviour
{
	public Weaken()
	{
		Hp = 100;
	}
	
	public virtual void Start()
	{
		StartCoroutine(Heal());
	}
	
	public virtual System.Collections.IEnumerator Heal()
	{
		while(GlobalVariables.isPlayerDead == false){
			if(cooldown > 0) cooldown--;
			else{
				if(Hp < 100) Hp += 0.5f;
			}
			yield return new WaitForFixedUpdate();
		}
	}
	
	public virtual void Update()
	{
		
		// At Hp 40 the view narrows by up to 60 times 0.33, 19.8, so it lands between 40.2 and 60.
		if(Hp < 100) Camera.main.fieldOfView = 60 - UnityEngine.Random.value * (100-Hp) * 0.33f;
		
	}
	
	public virtual System.Collections.IEnumerator Hurt()
	{
		if(GlobalVariables.isPlayerDead == false){
			StartCoroutine(DrainLife.Drain());
			DrainLife.isDraining = true;
		    if(Hp > 0){
				
		    	Hp -= 1;
		    	if(Hp < 5){
		    		Msc.CheckIfMenuOpen();
		    		GlobalVariables.isPlayerDead = true;
				    Msc.EnableMouseLook(false);
				    Msc.EnableMovement(false);
				    StartCoroutine(Msc.Fade(5,false));
				    yield return new WaitForSeconds(5);
				    MapMusic.Atenuar();
					// After the fade the parent sinks 0.2 units ten times, 2 units over 3 seconds,
					// before BadEndingNGP loads.
					for(var index = 0;index<10;index++){
						transform.parent.position = new Vector3(transform.parent.position.x,transform.parent.position.y-0.2f,transform.parent.position.z);
						yield return new WaitForSeconds(0.3f);
					}
				if(PlayerPrefs.GetInt("CheckpointNumber",0) == 1 && Application.loadedLevelName == "LastCity") CratesPuzzle.deathCount++;
					Application.LoadLevel("BadEndingNGP");
				}
				
			}
		}
	}
	
	private float Hp;
	private int cooldown;
}
