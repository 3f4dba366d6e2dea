/*
 * Implements a resolution picker around static shared state. Resolutions is a 12-row table of
 * width and height filled by LoadResolutions on every Start, and currentResIndex is the selected
 * row; ReturnResolutionText steps that index with wraparound and formats it, and FindResolution
 * points it at the row matching the desktop. Each instance plays one of two roles set by isOption:
 * a button that opens the selector prefab once, guarded by ResSelectorOpen, or an entry that
 * applies its own width and height fullscreen and reloads the Menu scene. Hover raises the GUI
 * element's alpha to 1 and leaving drops it to 0.5.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ResolutionSelector : MonoBehaviour
{
    [NonSerialized]
    public static int[,] Resolutions = ((int[,]) Array.CreateInstance(typeof(int), new int[] { 12, 2 }));
    public bool isOption;
    [NonSerialized]
    public static bool ResSelectorOpen = false;
    public int width;
    public int height;
    [NonSerialized]
    public static int currentResIndex = 0;

    public ResolutionSelector()
    {
    }

    /// <summary>
    /// Accepts "Next", "Prev" or "Current"; any other value returns null. With index 11, "Next"
    /// wraps to row 0 and returns "800x600" once LoadResolutions has run.
    /// </summary>
    public static string ReturnResolutionText(string cual)
    {
        string str;
        if (cual == "Next")
        {
            currentResIndex++;
            if (currentResIndex == 12)
            {
                currentResIndex = 0;
            }
            // op_Addition joins the ints and strings, so row 3 gives "1280x720".
            str = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Resolutions[currentResIndex, 0], "x"), Resolutions[currentResIndex, 1]);
        }
        else if (cual == "Prev")
        {
            currentResIndex--;
            if (currentResIndex == -1)
            {
                // Stepping back from row 0 wraps to the last of the 12 rows.
                currentResIndex = 11;
            }
            str = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Resolutions[currentResIndex, 0], "x"), Resolutions[currentResIndex, 1]);
        }
        else if (cual == "Current")
        {
            Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("hizo current : curInd=", currentResIndex), " res: "), Resolutions[currentResIndex, 0]), "x"), Resolutions[currentResIndex, 1]));
            str = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Resolutions[currentResIndex, 0], "x"), Resolutions[currentResIndex, 1]);
        }
        else
        {
            str = null;
        }
        return str;
    }

    public virtual void Main()
    {
    }

    public virtual void OnMouseDown()
    {
        if (!this.isOption)
        {
            if (!ResSelectorOpen)
            {
                // Set before instantiating so further clicks cannot open a second selector while
                // one is open.
                ResSelectorOpen = true;
                UnityEngine.Object.Instantiate((GameObject) Resources.Load("GUI/ResSelectorBase", typeof(GameObject)), new Vector3(1f, 0f, 3f), Quaternion.identity);
            }
        }
        else
        {
            ResSelectorOpen = false;
            // Uses this entry's own width and height fields, not the table; true requests
            // fullscreen.
            Screen.SetResolution(this.width, this.height, true);
            Application.LoadLevel("Menu");
        }
    }

    public virtual void OnMouseEnter()
    {
        if (!this.isOption)
        {
            Color color = base.guiTexture.color;
            color.a = 1f;
            base.guiTexture.color = color;
        }
        else
        {
            Color color = base.guiText.color;
            color.a = 1f;
            base.guiText.color = color;
        }
    }

    public virtual void OnMouseExit()
    {
        if (!this.isOption)
        {
            Color color = base.guiTexture.color;
            color.a = 0.5f;
            base.guiTexture.color = color;
        }
        else
        {
            Color color = base.guiText.color;
            color.a = 0.5f;
            base.guiText.color = color;
        }
    }

    public virtual void Start()
    {
        LoadResolutions();
        if (!this.isOption)
        {
            // Only the button role resets the flag, so a value left true from an earlier scene
            // cannot block opening.
            ResSelectorOpen = false;
        }
        if (this.isOption)
        {
            Color color = base.guiText.color;
            color.a = 0.5f;
            base.guiText.color = color;
        }
    }

    public static void FindResolution()
    {
        bool found = false;
        // The ratio is only logged.
        float aspectRatio = ((float) Screen.currentResolution.width) / ((float) Screen.currentResolution.height);
        Debug.Log(RuntimeServices.op_Addition("AspectRatio=", aspectRatio));
        // Takes the first row matching both width and height; with no match currentResIndex keeps
        // its previous value.
        for (int i = 0; i < 12; i++)
        {
            if ((Screen.currentResolution.width == Resolutions[i, 0]) && (Screen.currentResolution.height == Resolutions[i, 1]))
            {
                currentResIndex = i;
                found = true;
                break;
            }
        }
        if (!found)
        {
            Resolution widthCopy = Screen.currentResolution;
            widthCopy.width = 800;
            Resolution heightCopy = Screen.currentResolution;
            heightCopy.height = 600;
        }
    }

    public static void LoadResolutions()
    {
        // Rows run in nondecreasing width, so "Next" steps toward larger widths until it wraps.
        Resolutions[0, 0] = 800;
        Resolutions[0, 1] = 600;
        Resolutions[1, 0] = 1024;
        Resolutions[1, 1] = 768;
        Resolutions[2, 0] = 1280;
        Resolutions[2, 1] = 600;
        Resolutions[3, 0] = 1280;
        Resolutions[3, 1] = 720;
        Resolutions[4, 0] = 1280;
        Resolutions[4, 1] = 768;
        Resolutions[5, 0] = 1280;
        Resolutions[5, 1] = 1024;
        Resolutions[6, 0] = 1360;
        Resolutions[6, 1] = 768;
        Resolutions[7, 0] = 1366;
        Resolutions[7, 1] = 768;
        Resolutions[8, 0] = 1440;
        Resolutions[8, 1] = 900;
        Resolutions[9, 0] = 1440;
        Resolutions[9, 1] = 960;
        Resolutions[10, 0] = 1600;
        Resolutions[10, 1] = 900;
        Resolutions[11, 0] = 1920;
        Resolutions[11, 1] = 1080;
        Debug.Log("se cargaron las resoluciones");
    }
}
