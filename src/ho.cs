/*
 * Shows the localized warning screen in a GUIText and then moves on to the Menu scene. Start fills
 * the text from Lang, which uses TRANSLATOR texts in translator mode and otherwise picks by
 * GlobalVariables.lang. Roles are set by isShadow: the main instance starts Msc.DesFade(2) and
 * TurnBlack, which fades out after 7 s and loads Menu 2 s later, and keeps pulsing its alpha after
 * fading in; the shadow instance stores its starting pixel offset and jitters around it each
 * frame. Both run Fade, which raises alpha over 40 physics ticks after a 1 s delay.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ho : MonoBehaviour
{
    public bool isShadow;
    /// <summary>
    /// Starting pixel offset of the shadow as x and y, truncated to whole pixels.
    /// </summary>
    private int[] pos = new int[2];

    public virtual IEnumerator Fade()
    {
        yield return new WaitForSeconds(1f);
        int j = 0;
        while (j < 40)
        {
            yield return new WaitForFixedUpdate();
            // 40 steps of 0.025 add 1.0 in total, taking alpha from 0 to full.
            float amt = base.guiText.color.a + 0.025f;
            Color color = base.guiText.color;
            color.a = amt;
            base.guiText.color = color;
            j++;
        }
        if (!this.isShadow)
        {
            // Endless pulse: 7 steps of -0.05, one every two ticks, lower alpha by 0.35, then 7
            // steps of +0.05 restore it, so 1.0 goes to 0.65 and back; the scene load in TurnBlack
            // ends it.
            while (true)
            {
                int i = 0;
                while (i < 7)
                {
                    yield return new WaitForFixedUpdate();
                    yield return new WaitForFixedUpdate();
                    float amt = base.guiText.color.a - 0.05f;
                    Color color = base.guiText.color;
                    color.a = amt;
                    base.guiText.color = color;
                    i++;
                }
                yield return new WaitForFixedUpdate();
                i = 0;
                while (i < 7)
                {
                    yield return new WaitForFixedUpdate();
                    yield return new WaitForFixedUpdate();
                    float amt = base.guiText.color.a + 0.05f;
                    Color color = base.guiText.color;
                    color.a = amt;
                    base.guiText.color = color;
                    i++;
                }
                yield return new WaitForFixedUpdate();
            }
        }
        yield break;
    }

    public virtual string Lang()
    {
        string warTitle = null;
        string warDescr = null;
        // Translator mode overrides the language switch; entry 0 is the title and entry 1 the
        // description.
        if (TRANSLATOR.translatorMode)
        {
            string[] texts = TRANSLATOR.Load_Warning_Text();
            warTitle = texts[0];
            warDescr = texts[1];
            return RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<i>", warTitle), "</i>.\n\n"), warDescr);
        }
        // An unmatched code leaves title and description null.
        switch (GlobalVariables.lang)
        {
            case "en":
                warTitle = "Seizure warning: Jumpscares";
                warDescr = "This game may contain disturbing images\n unsuitable for sensitive audiences.\n All themes are fictional and not related \n with real life events.";
                break;

            case "es":
                warTitle = "Advertencia de convulsión: sustos repentinos.";
                warDescr = "Este juego contiene imágenes que pueden\n ser perturbadoras para personas sensibles.\n Todos los temas son ficticios y no \n relacionados con la vida real.";
                break;

            case "pl":
                warTitle = "Ostrzeżenie: Straszaki";
                warDescr = "Gra może zawierać treści nieodpowiednie\n dla osób wrażliwych. Historie i postaci w grze\n są fikcyjne, niezwiązane z rzeczywistością.";
                break;

            case "tk":
                warTitle = "Nöbet uyarısı: Ani korkutmalar";
                warDescr = "Bu oyun hassas kişiler için uygun olmayabilen\n görüntüler içermektedir. Tüm içerikler hayalidir\n ve gerçek hayattaki olaylarla bir ilgisi yoktur.";
                break;
        }
        // The title is set in italic tags, followed by a period, a blank line and the description.
        return RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<i>", warTitle), "</i>.\n\n"), warDescr);
    }

    public virtual void Main()
    {
    }

    public virtual void Start()
    {
        base.guiText.text = this.Lang();
        if (this.isShadow)
        {
            // Captured once so Update jitters around a fixed point instead of drifting.
            this.pos[0] = (int) base.guiText.pixelOffset.x;
            this.pos[1] = (int) base.guiText.pixelOffset.y;
        }
        else
        {
            base.StartCoroutine_Auto(Msc.DesFade(2));
            base.StartCoroutine_Auto(this.TurnBlack());
        }
        base.StartCoroutine_Auto(this.Fade());
    }

    public virtual IEnumerator TurnBlack()
    {
        yield return new WaitForSeconds(7f);
        base.StartCoroutine_Auto(Msc.Fade(2, false));
        yield return new WaitForSeconds(2f);
        Application.LoadLevel("Menu");
        yield break;
    }

    public virtual void Update()
    {
        if (this.isShadow)
        {
            // (value - 0.5) * 20 spans -10 to 10, so the offset stays within 10 pixels of the
            // stored position.
            float amt = ((UnityEngine.Random.value - 0.5f) * 20f) + this.pos[0];
            Vector2 vector = base.guiText.pixelOffset;
            vector.x = amt;
            base.guiText.pixelOffset = vector;
            amt = ((UnityEngine.Random.value - 0.5f) * 20f) + this.pos[1];
            vector = base.guiText.pixelOffset;
            vector.y = amt;
            base.guiText.pixelOffset = vector;
        }
    }
}
