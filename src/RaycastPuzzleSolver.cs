/*
 * Every frame it casts 1-unit rays forward from five origins in order to judge a chain. Each hit
 * disables the grandparent collider of what it struck if the previous ray also hit, and enables it
 * otherwise. The first ray's hit is always disabled. The bridge collider is disabled only if the
 * last ray hits.
 */
using UnityEngine;

public class RaycastPuzzleSolver : MonoBehaviour {

private RaycastHit hit;

public GameObject[] rayasters = new GameObject[5];
private bool previousResult ;
public GameObject bridgeColliderRef;

public void Start () {
}

public void Update () {
CheckPath();
}

public void CheckPath () {

if(Physics.Raycast(rayasters[0].transform.position,rayasters[0].transform.forward, out hit ,1))
{
previousResult = true;
// The hit collider must have a parent and a grandparent that carries a collider.
hit.collider.transform.parent.parent.collider.enabled=false;
}
else
previousResult = false;

// previousResult carries each ray's outcome into the next ray's decision. For example, hit, hit,
// miss, hit, hit enables ray 3's target, disables ray 4's target and disables the bridge collider.
for(int k = 1; k < 5; k++)
{
if(Physics.Raycast(rayasters[k].transform.position,rayasters[k].transform.forward, out hit ,1))
{
if(previousResult)
hit.collider.transform.parent.parent.collider.enabled = false;
else
hit.collider.transform.parent.parent.collider.enabled = true;
previousResult = true;
}
else
previousResult = false;
}
// previousResult now reflects ray 4 alone.
if(previousResult)
bridgeColliderRef.collider.enabled = false;
else
bridgeColliderRef.collider.enabled = true;
}
}
