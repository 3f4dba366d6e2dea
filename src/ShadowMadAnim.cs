/*
 * Plays the monster's laughter by random choice, looping for as long as the component runs. On
 * each pass there is a 20% chance of a long laugh with a flickering face, otherwise about 40% of a
 * short laugh sound and 40% of a quiet pause.
 */
using System;
using System.Collections;
using UObject = UnityEngine.Object;
using UnityEngine;

/// <summary>
/// Control para la animacion de la risa loca del monstruo
/// </summary>
[Serializable]
public class ShadowMadAnim : MonoBehaviour
{
    /// <summary>
    /// Index 0 is the resting face, and indexes 1 and 2 are the two faces swapped during the long
    /// laugh, so the array needs three textures.
    /// </summary>
    public Texture2D[] frames = new Texture2D[3];

    //Hace la cara de loco
    public virtual void Start()
    {
        StartCoroutine(Anim());
    }

    public virtual IEnumerator Anim()
    {
        var x = 0;

        while (true)
            //Mientras este script exista en la escena ejecuta el codigo
        {
            if (UnityEngine.Random.value < 0.2f)
            {
                audio.PlayOneShot((AudioClip) Resources.Load("sounds/Risa3", typeof (AudioClip)));
                // amt falls between 8 and 16. With amt 10, the loop below makes 30 swaps at 0.1
                // seconds each, about 3 seconds of flicker.
                var amt = (int) (8 + UnityEngine.Random.value*8);
                var shift = false;
                const float speed = .1f;
                x = 0;
                while (x < amt*3)
                {
                    if(shift) renderer.material.mainTexture = frames[1];
                    else renderer.material.mainTexture = frames[2];
                    shift = !shift;
                    yield return new WaitForSeconds(speed);
                    x ++;
                }

                renderer.material.mainTexture = frames[0];
                yield return new WaitForSeconds(5);
            }
            else if (UnityEngine.Random.value < 0.5f)
            {
                if (UnityEngine.Random.value < 0.5f)
                    audio.PlayOneShot((AudioClip) Resources.Load("sounds/Risa1", typeof (AudioClip)));
                else
                    audio.PlayOneShot((AudioClip) Resources.Load("sounds/Risa2", typeof (AudioClip)));
                yield return new WaitForSeconds(4);
            }
            else
                yield return new WaitForSeconds(1 + UnityEngine.Random.value*3);
        }
    }
}
