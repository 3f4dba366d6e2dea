/*
 * Moves the player when used with no item, either to another level or to a target object in the
 * same scene. The static GlobalVariables.isTeleporting flag blocks overlapping teleports across
 * all instances; it is set at the start and cleared on both exits. The sequence fades the screen,
 * optionally freezes camera and movement, waits fadeTime seconds, then either saves inventory and
 * notes and loads targetMap, or places the player above objetive and fades back in. An optional
 * SpecialCommand runs alongside in Execute to adjust fog or play a scripted return.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Controls de teleportation, global.
/// </summary>
[Serializable]
public class Teleport : MonoBehaviour
{
    /// <summary>
    /// Sound per teleportation.
    /// </summary>
    public AudioClip sound;

    /// <summary>
    /// Where the player will go.
    /// </summary>
    public GameObject objetive;

    /// <summary>
    /// Change the emtpy space colors if needed.
    /// </summary>
    public bool changeBackGround;

    /// <summary>
    /// New background
    /// </summary>
    public Color newBackground;

    /// <summary>
    /// Level change.
    /// </summary>
    public string targetMap;
    /// <summary>
    /// fadeTime is passed to the fade calls and is also the number of seconds waited before the
    /// move.
    /// </summary>
    public int fadeTime;
    public bool hideBlackVignete;
    public bool freezeCam;
    public bool freezeMove;
    public bool UnlockMoveAfter;
    public string SpecialCommand;

    /// <summary>
    /// Constructor defined by default.
    /// </summary>
    public Teleport()
    {
        // An empty targetMap, the default, keeps the teleport inside the current scene.
        targetMap = string.Empty;
        freezeCam = true;
        freezeMove = true;
    }

    public virtual IEnumerator Use(int item)
    {
        if (item == 0 && !GlobalVariables.isTeleporting)
        {
            GlobalVariables.isTeleporting = true;

            // Execute runs as a separate coroutine, so its own waits do not delay the fade and
            // move below.
            if (SpecialCommand != null)
                StartCoroutine(Execute(SpecialCommand));

            if (sound != null)
                Camera.main.audio.PlayOneShot(sound);

            if (targetMap != string.Empty)
            {
                StartCoroutine(Msc.Fade(fadeTime, false));
                MapMusic.Atenuar();
            }
            else if (!hideBlackVignete)
                StartCoroutine(Msc.Fade(fadeTime, true));

            if (freezeCam) Msc.EnableMouseLook(false);

            if (freezeMove) Msc.EnableMovement(false);

            yield return new WaitForSeconds(fadeTime);

            if (changeBackGround)
                Camera.main.backgroundColor = newBackground;

            if (targetMap != string.Empty) //Si target map existe
            {
                // The flag is static and would outlast the level load, so it is cleared here to
                // let the next scene teleport. The checkpoint number is reset to 0 in PlayerPrefs
                // before the save.
                GlobalVariables.isTeleporting = false;
                PlayerPrefs.SetInt("CheckpointNumber", 0);
                Menus.SaveInventory();
                Menus.SaveNotes();
                Application.LoadLevel(targetMap);
            }
            else
            {
                // The 0.8-unit upward offset places the player's rig above the target's position.
                Camera.main.transform.parent.position = objetive.transform.position + new Vector3(0, 0.8f, 0);
                //Here, position of current gameobject + another vector if needed for not touch the floor
                if (!hideBlackVignete)
                    StartCoroutine(Msc.DesFade(fadeTime));
                yield return new WaitForSeconds(1);
                // Mouse look comes back even if freezeCam was off. Movement is left enabled only
                // when UnlockMoveAfter is set, whatever freezeMove was.
                Msc.EnableMouseLook(true);

                Msc.EnableMovement(UnlockMoveAfter);

                GlobalVariables.isTeleporting = false;
            }
        }
        else Menus.Say(new string[] {string.Empty});
    }

    //Orden especial de ejecucion.
    public virtual IEnumerator Execute(string what) //Funciton for commands to each teleport, map exclusive
    {
        // A command string that matches no case does nothing.
        switch (what)
        {
            case "BackToLab1": //Back to laboratory 1 from previous 1
                var elobj =
                    (GameObject)
                    Instantiate((GameObject) Resources.Load("Objects/ElectricRing", typeof (GameObject)),
                                Camera.main.transform.position, Quaternion.identity);
                // The first ring lives 16 seconds and is replaced by a second one. Two seconds
                // later the player rig jumps to a fixed position, and two seconds after that
                // movement returns.
                yield return new WaitForSeconds(16);
                Destroy(elobj.gameObject);
                elobj =
                    (GameObject)
                    Instantiate((GameObject) Resources.Load("Objects/ElectricRing", typeof (GameObject)),
                                Camera.main.transform.position, Quaternion.identity);
                yield return new WaitForSeconds(2);
                Camera.main.transform.parent.position = new Vector3(-296.2975f, 127.9094f, -155.571f);
                yield return new WaitForSeconds(2);
                Msc.EnableMovement(true);
                break;

            //Maps fog exclusion, not everyone have fog
            case "FogInterior":
                RenderSettings.fogDensity = 0.200f;
                break;
            case "FogExterior":
                RenderSettings.fogDensity = 0.050f;
                break;
            case "FogFanSiteIn":
                RenderSettings.fogDensity = 0.200f;
                break;
            case "FogFanSiteOut":
                RenderSettings.fogDensity = 0.300f;
                break;
            case "FogSewer2":
                RenderSettings.fogDensity = 0.200f;
                break;
            // Besides setting fog, the mall command calls DripsTemp.Kill and saves checkpoint 2 to
            // PlayerPrefs at once.
            case "FogMall":
                RenderSettings.fogDensity = 0.100f;
                DripsTemp.Kill();
                PlayerPrefs.SetInt("CheckpointNumber", 2);
                PlayerPrefs.Save();
                break;
        }
    }
}
