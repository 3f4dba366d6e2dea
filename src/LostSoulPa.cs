/*
 * On Start, counts the spirits registered in LostSoul.spirits and picks up to maxspirits distinct
 * random indices. It then destroys the parent object of every spirit that was not picked. It needs
 * each LostSoul Awake to have run first.
 */
using UnityEngine;

public class LostSoulPa : MonoBehaviour {

public int maxspirits ;
public void Start()
{
    int[] spawnNumbers = new int[maxspirits];
    int i = 0;
    int activeSpirits = 0;
    // Counting stops at the first empty slot, so spirits registered after a gap are neither
    // counted nor destroyed.
    for (int k = 0; k < LostSoul.spirits.Length; k++)
    {
	if(LostSoul.spirits[k] != null )
	{		
    	activeSpirits++;
	}
	else
    	break;
    }
    int randomNumber ;
    int z ;
    // Picks distinct indices of registered spirits, at most as many as there are.
    while(i < maxspirits && i < activeSpirits)
    {
	randomNumber = Msc.MRandom(0,activeSpirits-1);
	// A value already stored in the first i slots breaks out so the while loop draws again.
	// Otherwise the first z reaching i stores it, which keeps the picks distinct.
	for(z = 0; z < maxspirits; z++)
	{
		if(z < i && spawnNumbers[z] == randomNumber)
		{
	    break;
		}
		if(z < i)
		    continue;
		spawnNumbers[i] = randomNumber;
		i++ ;
		break ;
	}
    }
    Debug.Log("la cantidad de espiritus actual es : " + activeSpirits);
    // Slots left unfilled when activeSpirits < maxspirits still hold 0, so spirit 0 always counts
    // as picked in that case.
    for(var j = 0 ;j<activeSpirits ; j++ ) 
    {
	for(z = 0 ; z < maxspirits; z++ )
	{
	    if(j != spawnNumbers[z])
	    {
		if( z == maxspirits-1 )
		{
		    // Destroys the spirit's parent, so every registered spirit must sit under a parent
		    // object.
		    Destroy(LostSoul.spirits[j].transform.parent.gameObject);
		    break;
		}
	    }
	    else 
    	break;
	}
    }

}
}
