/*
 * Creates a GUIText on start and cycles the quality level with keys: L steps up through 0, 1 and 2
 * and wraps to 0, K steps down and wraps to 2. Each change goes through UpdateText, which shows
 * "Quality n" and applies the level with expensive changes allowed.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ii : MonoBehaviour
{
    private GameObject cosatext;
    private int level;

    public virtual void Main()
    {
    }

    public virtual void Start()
    {
        this.cosatext = new GameObject();
        // GUIText reads x and y as screen fractions, so the label sits left of centre near the
        // top.
        this.cosatext.transform.position = new Vector3(0.2f, 0.8f, 20f);
        this.cosatext.AddComponent(typeof(GUIText));
        // level starts at 0, so this applies quality level 0 right away.
        this.UpdateText();
    }

    public virtual void UpdateText()
    {
        this.cosatext.guiText.text = RuntimeServices.op_Addition("Quality ", this.level);
        // true applies expensive changes, such as anti-aliasing, immediately.
        QualitySettings.SetQualityLevel(this.level, true);
    }

    public virtual void Update()
    {
        // Keys are checked with else if, so L takes precedence when both go down in the same
        // frame.
        if (Input.GetKeyDown("l"))
        {
            if (this.level < 2)
            {
                this.level++;
                this.UpdateText();
            }
            else
            {
                this.level = 0;
                this.UpdateText();
            }
        }
        else if (Input.GetKeyDown("k"))
        {
            if (this.level > 0)
            {
                this.level--;
                this.UpdateText();
            }
            else
            {
                this.level = 2;
                this.UpdateText();
            }
        }
    }
}
