/*
 * Brightens a screen overlay as the player approaches the tree and, once the player is close
 * enough, takes them to the Quirofano level. Update sets the overlay alpha from the distance each
 * frame until blocked is set, and FadeOutAndLoad then runs once.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class TheLight : MonoBehaviour
{
    /// <summary>
    /// Referencia al arbol; la vineta se intensifica al acercarse a el.
    /// </summary>
    public GameObject treeRef;
    private bool blocked;

    public virtual void Update()
    {
        if (!blocked)
        {
            var distance = Vector3.Distance(treeRef.transform.position, Camera.main.transform.parent.position);
            if (distance > 10)
            {
                guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g, guiTexture.color.b, 0);
            }
            else
            {
                // Alpha is 0.6 − 0.06 × distance, so it is 0 at 10 units and 0.3 at 5. It passes
                // 0.5 once the distance drops below about 1.67 units.
                guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g, guiTexture.color.b, 0.6f - distance * 0.06f);
            }
            if (guiTexture.color.a > 0.5f)
            {
                blocked = true;
                StartCoroutine(FadeOutAndLoad());
            }
        }
    }

    public virtual IEnumerator FadeOutAndLoad()
    {
        guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g, guiTexture.color.b, 0.5f);
        // Moving the rig down to y = -10000 takes the player out of the scene before the fade.
        Camera.main.transform.parent.position = new Vector3(Camera.main.transform.parent.position.x, -10000, Camera.main.transform.parent.position.z);
        MapMusic.Atenuar();
        // Red, green and blue start at 0.5 and fall by 0.01 per step for 50 steps of two fixed
        // updates each, ending at 0, a black overlay.
        guiTexture.color = new Color(0.5f, guiTexture.color.g, guiTexture.color.b, guiTexture.color.a);
        guiTexture.color = new Color(guiTexture.color.r, 0.5f, guiTexture.color.b, guiTexture.color.a);
        guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g, 0.5f, guiTexture.color.a);
        for (var x = 0; x < 50; x++)
        {
            guiTexture.color = new Color(guiTexture.color.r - 0.01f, guiTexture.color.g, guiTexture.color.b, guiTexture.color.a);
            guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g - 0.01f, guiTexture.color.b, guiTexture.color.a);
            guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g, guiTexture.color.b - 0.01f, guiTexture.color.a);
            yield return new WaitForFixedUpdate();
            yield return new WaitForFixedUpdate();
        }
        yield return new WaitForSeconds(1);
        PlayerPrefs.SetInt("CheckpointNumber", 0);
        Menus.SaveInventory();
        Menus.SaveNotes();
        Application.LoadLevel("Quirofano");
    }
}
