/*
 * Drives one GUIText main-menu entry. Start spawns a black copy of the entry as its shadow and
 * runs MoveRand, which jitters that shadow every fixed step. Mouse events highlight the entry, and
 * OnMouseDown carries out the action chosen by buttonType. All entries share static state:
 * menuLock freezes every entry and hides every shadow, and controlObj holds the controls overlay,
 * its exit entry and the dark backdrop.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MenuTextShadow : MonoBehaviour
{
    /// <summary>
    /// Black copy of this entry made in Start; MoveRand moves it and KillShadow destroys it.
    /// </summary>
    UnityEngine.GameObject shadowRef;
    public menuButtons buttonType;
    /// <summary>
    /// Shared by every entry: while true, clicks and hovers are ignored and all shadows are hidden.
    /// </summary>
    [NonSerialized]
    public static bool menuLock;
    /// <summary>
    /// Base pixel offset the shadow jitters around, as x then y; only None entries copy their own
    /// offset in Start, the rest keep 0,0.
    /// </summary>
    int[] offsets;
    /// <summary>
    /// Slots shared across entries: 0 is the controls overlay from How2Play, 1 is that overlay's
    /// OutControls entry, 2 is the last backdrop from CreateBlackLayer.
    /// </summary>
    [NonSerialized]
    public static GameObject[] controlObj = new GameObject[4];
    /// <summary>
    /// Alpha the shadow is given back whenever the menu is unlocked.
    /// </summary>
    float myShadowOpacity;
    /// <summary>
    /// Entry that last opened a submenu or the controls overlay.
    /// </summary>
    [NonSerialized]
    public static GameObject menuOptionRef;

    public MenuTextShadow()
    {
        offsets = new int[2];
    }
    public virtual void Start()
    {
        if (this.buttonType == menuButtons.None)
        {
            offsets[0] = ((int)this.guiText.pixelOffset.x);
            offsets[1] = ((int)this.guiText.pixelOffset.y);
        }
        // Every entry that starts clears the lock, including the OutControls entry inside the
        // spawned controls overlay, so opening the overlay unlocks the menu again once that entry
        // starts.
        menuLock = false;
        // The controls overlay's exit entry is the one How2Play and OutControls close with its shadow.
        if (this.buttonType == menuButtons.OutControls)
            controlObj[1] = this.gameObject;
        // Idle entries sit at half alpha, which OnMouseEnter raises to 1 and OnMouseExit puts
        // back.
        this.guiText.color = new Color(1f, 1f, 1f, 0.5f);
        // After a won game the mode-select entry is tinted red.
        if ((this.buttonType == menuButtons.NGPMenu) && GlobalVariables.WonGame())
        {
            this.guiText.color = new Color(1f, 0.1f, 0.1f, 0.5f);
        }
        // The shadow is a full copy placed 1 unit along negative z; removing the copied
        // MenuTextShadow leaves it with no menu behaviour, and Color.black gives it alpha 1.
        this.shadowRef = ((UnityEngine.GameObject)Instantiate(this.gameObject, this.transform.position + new Vector3(0f, 0f, -1f), Quaternion.identity));
        UnityEngine.Object.Destroy(this.shadowRef.GetComponent(typeof(MenuTextShadow)));
        this.shadowRef.guiText.color = Color.black;
        // Must follow the Instantiate, since MoveRand reads shadowRef straight away.
        this.StartCoroutine_Auto(this.MoveRand());
        UnityEngine.Screen.showCursor = true;
        // Entries that cannot be clicked now, such as Continue with no saved map, are greyed; None
        // entries keep their white.
        if (this.CanClick() != true)
        {
            if (this.buttonType != menuButtons.None)
                this.guiText.color = new Color(0.3f, 0.3f, 0.3f, 0.7f);
        }
    }
    public virtual IEnumerator MoveRand()
    {
        // Taken from the Color.black set in Start, so this is 1.
        myShadowOpacity = this.shadowRef.guiText.color.a;
        while (true)
        {
            // While locked the shadow is hidden, but the loop keeps running so the shadow comes
            // back as soon as the lock clears.
            if (menuLock)
            {
                Color color = this.shadowRef.guiText.color;
                color.a = 0f;
                this.shadowRef.guiText.color = color;
                yield return new WaitForFixedUpdate();
            }else
            {
                Color color = this.shadowRef.guiText.color;
                color.a = myShadowOpacity;
                this.shadowRef.guiText.color = color;
                int factor = 0;
                // The exit entry's shadow is also shifted 256 pixels down.
                if (this.buttonType == menuButtons.OutControls)
                    factor = -256;
                Vector2 pixelOffset = this.shadowRef.guiText.pixelOffset;
                // Each axis moves by up to a quarter of the font size either way: with fontSize
                // 40, (Random.value - 0.5) * 40 * 0.5 spans -10 to 10 pixels.
                pixelOffset.x = (this.offsets[0] + ((UnityEngine.Random.value - 0.5f) * this.guiText.fontSize * 0.5f));
                this.shadowRef.guiText.pixelOffset = pixelOffset;
                // pixelOffset is a struct copy, so it is read again and written back for each
                // axis.
                pixelOffset = this.shadowRef.guiText.pixelOffset;
                pixelOffset.y = (this.offsets[1] + ((UnityEngine.Random.value - 0.5f) * this.guiText.fontSize * 0.5f) + factor);
                this.shadowRef.guiText.pixelOffset = pixelOffset;
                yield return new WaitForFixedUpdate();
            }
        }
    }
    public virtual void OnMouseEnter()
    {
        // Greyed and locked entries do not react to hover.
        if (this.CanClick())
        {
            CreateMenuAudio("menuHover");
            Color color = this.guiText.color;
            color.a = 1f;
            this.guiText.color = color;
        }
    }
    public virtual void OnMouseExit()
    {
        if (this.CanClick())
        {
            Color color = this.guiText.color;
            color.a = 0.5f;
            this.guiText.color = color;
        }
    }
    public virtual IEnumerator OnMouseDown()
    {
        // Cleared before the lock check, so even an ignored click sets KeyConfig.isSelecting to
        // false.
        KeyConfig.isSelecting = false;
        if (menuLock)
            yield break;
        // Play, Credits and Quit share one pattern: lock, lower the music, enlarge the text by 5,
        // start a fade, hide the cursor, wait as long as the fade, then change scene or quit.
        if (this.buttonType == menuButtons.Play)
        {
            MenuTextShadow.menuLock = true;
            MapMusic.Atenuar();
            this.guiText.fontSize = this.guiText.fontSize + 5;
            this.StartCoroutine_Auto(Msc.Fade(3, false));
            Screen.showCursor = false;
            MenuTextShadow.CreateMenuAudio("menuSelect");
            // Waits out the 3-second fade before resetting the checkpoint to 0 and starting a
            // normal game.
            yield return new WaitForSeconds(3f);
            PlayerPrefs.SetInt("CheckpointNumber", 0);
            Application.LoadLevel("NGNormalIntro");
        }
        else if (this.buttonType == menuButtons.NGPMenu)
        {
            // Locks the menu and dims it behind the GameModesSelect panel, spawned 1.1 further
            // along z than this entry.
            MenuTextShadow.menuLock = true;
            this.CreateBlackLayer();
            MenuTextShadow.menuOptionRef = this.gameObject;
            UnityEngine.Object.Instantiate(Resources.Load("GUI/GameModesSelect", typeof(GameObject)), this.transform.position + new Vector3(0f, 0f, 1.1f), Quaternion.identity);
            MenuTextShadow.CreateMenuAudio("menuSelect");
        }
        else if (this.buttonType == menuButtons.Continue)
        {
            // A greyed Continue still receives clicks, so the saved-map check is repeated here.
            if (!this.CanClick())
                yield break;
            MenuTextShadow.CreateMenuAudio("menuSelect");
            MenuTextShadow.menuLock = true;
            // Read before the wait; NoMap is the default when no map was saved.
            string savedMap = PlayerPrefs.GetString("CurrentMap", "NoMap");
            MapMusic.Atenuar();
            this.StartCoroutine_Auto(Msc.Fade(3, false));
            Screen.showCursor = false;
            this.guiText.fontSize = 36;
            yield return new WaitForSeconds(3f);
            Menus.LoadNotes();
            // Restores the saved game mode and flag before the level loads; missing keys read as
            // 0.
            GlobalVariables.gameMode = PlayerPrefs.GetInt("GameMode");
            GlobalVariables.freedKnifeGuy = PlayerPrefs.GetInt("FreedKnifeGuy");
            // Loads the School scene when no map name is stored.
            if (savedMap == "NoMap")
            {
                Application.LoadLevel("School");
            }
            else
            {
                Application.LoadLevel(savedMap);
            }
        }
        else if (this.buttonType == menuButtons.How2Play)
        {
            MenuTextShadow.CreateMenuAudio("menuSelect");
            MenuTextShadow.menuOptionRef = this.gameObject;
            // Toggle: the first click opens the overlay, and a later one closes it the same way
            // OutControls does.
            if (MenuTextShadow.controlObj[0] == null)
            {
                MenuTextShadow.controlObj[0] = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("GameControls", typeof(GameObject)), this.transform.position + new Vector3(0f, 0f, 1.1f), Quaternion.identity);
                MenuTextShadow.menuLock = true;
                this.CreateBlackLayer();
            }else
            {
                // Needs slot 1 to hold the overlay's exit entry, which that entry's Start stores.
                UnityEngine.Object.Destroy(MenuTextShadow.controlObj[0].gameObject);
                MenuTextShadow.controlObj[1].SendMessage("KillShadow", null);
                UnityEngine.Object.Destroy(MenuTextShadow.controlObj[1].gameObject);
            }
        }
        else if (this.buttonType == menuButtons.OutControls)
        {
            // The shadow is its own object, so KillShadow removes it before the exit entry is
            // destroyed.
            UnityEngine.Object.Destroy(MenuTextShadow.controlObj[0].gameObject);
            MenuTextShadow.controlObj[1].SendMessage("KillShadow", null);
            UnityEngine.Object.Destroy(MenuTextShadow.controlObj[1].gameObject);
        }
        else if (this.buttonType == menuButtons.Credits)
        {
            MenuTextShadow.CreateMenuAudio("menuSelect");
            MenuTextShadow.menuLock = true;
            MapMusic.Atenuar();
            this.guiText.fontSize = this.guiText.fontSize + 5;
            this.StartCoroutine_Auto(Msc.Fade(2, false));
            Screen.showCursor = false;
            yield return new WaitForSeconds(2f);
            Application.LoadLevel("Credits");
        }
        else if (this.buttonType == menuButtons.Quit)
        {
            MenuTextShadow.CreateMenuAudio("menuSelect");
            MenuTextShadow.menuLock = true;
            MapMusic.Atenuar();
            this.guiText.fontSize = this.guiText.fontSize + 5;
            this.StartCoroutine_Auto(Msc.Fade(1, false));
            Screen.showCursor = false;
            yield return new WaitForSeconds(1f);
            Application.Quit();
        }
        else if (this.buttonType == menuButtons.Extra)
        {
            // Same steps as NGPMenu, but opens the UnlockableMenu panel.
            MenuTextShadow.menuLock = true;
            this.CreateBlackLayer();
            MenuTextShadow.menuOptionRef = this.gameObject;
            UnityEngine.Object.Instantiate(Resources.Load("GUI/UnlockableMenu", typeof(GameObject)), this.transform.position + new Vector3(0f, 0f, 1.1f), Quaternion.identity);
            MenuTextShadow.CreateMenuAudio("menuSelect");
        }
    }
    /// <summary>
    /// The lock overrides everything; Continue depends on a stored map, None is never clickable,
    /// and every other type is.
    /// </summary>
    public virtual bool CanClick()
    {
        if (menuLock)
            return false;
        if (this.buttonType == menuButtons.Continue)
        {
            return PlayerPrefs.GetString("CurrentMap", "NoMap") != "NoMap";
        }
        if (this.buttonType == menuButtons.None)
            return false;
        return true;
    }
    /// <summary>
    /// Reached through SendMessage from the controls teardown in OnMouseDown.
    /// </summary>
    public virtual void KillShadow()
    {
        UnityEngine.Object.Destroy(this.shadowRef.gameObject);
    }
    public virtual void CreateBlackLayer()
    {
        // Placed at this entry's x and y with z fixed at 3; a later call replaces the reference in
        // slot 2 without destroying the earlier backdrop.
        MenuTextShadow.controlObj[2] = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("GUI/MenuSelector", typeof(GameObject)), new Vector3(this.transform.position.x, this.transform.position.y, 3f), Quaternion.identity);
    }
    public static void CreateMenuAudio(string sound)
    {
        // Plays a clip from Resources/sounds on a throwaway object at volume 0.6. SelfDestruct
        // receives the clip length, so the object lasts as long as the sound. The name must match
        // a clip, because Resources.Load returns null otherwise and reading its length then
        // throws.
        UnityEngine.GameObject obj = new GameObject();
        obj.AddComponent(typeof(AudioSource));
        obj.audio.volume = 0.6f;
        obj.AddComponent(typeof(DestroyAfter));
        AudioClip audioClip = (AudioClip)Resources.Load(("sounds/" + sound), typeof(AudioClip));
        obj.audio.PlayOneShot(audioClip);
        obj.SendMessage("SelfDestruct", audioClip.length);
    }
    public virtual void Main()
    {
    }
}
