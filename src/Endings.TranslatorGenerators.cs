/*
 * Four timed ending sequences show translated captions from TRANSLATOR.endingTexts through
 * Menus.CreditsSay while swapping, fading and layering GUI textures. Each is a Boo generator whose
 * enumerator keeps its place in _state: a MoveNext call runs the case for the current state, then
 * returns Yield(next, wait), so a coroutine driving it pauses for that WaitForSeconds and the next
 * call enters the named case. The Endings owner is shared by every step. It hosts side coroutines
 * such as music fades, transitions and Out, and its own texture is faded or replaced. Each
 * sequence starts owner.Out near its end and then stops by returning false.
 */
using UnityEngine;
using System.Collections;

public partial class Endings : MonoBehaviour
{
    // BAD ENDING

    internal sealed partial class BadEndingTRANSGenerator:Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        internal sealed partial class BadEndingTRANSEnumerator:Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Runs one step of the bad ending per call. Texts 1–15 use the same captions and waits
            /// as the good ending. Then a scene image is placed, owner's texture fades out, and
            /// texts 16–26 follow while the music fades and the image is darkened and pushed back.
            /// Each wait is the pause before the next case: case 2 shows texts 1 and 2, then waits
            /// 8 s before case 3 shows texts 3 and 4.
            /// </summary>
            public override bool MoveNext()
            {
                // Case 0 is the entry state. State 1 has no case, so once case 16 parks the
                // enumerator there, every later call falls to default and returns false.
                switch (_state)
                {
                    case 0:
                        Debug.Log("Entro en bad");
                        // The opening 3 s wait delays everything else, including hiding the eye
                        // texture.
                        return Yield(2, new WaitForSeconds(3));
                    case 2:
                        // Color is a struct, so the colour is copied into eyeColor, its alpha is
                        // zeroed and the copy is assigned back. Setting .a on the property
                        // directly would not compile.
                        eyeColor = Menus.eyeGUI.guiTexture.color;
                        eyeColor.a = 0;
                        Menus.eyeGUI.guiTexture.color = eyeColor;
                        // CreditsSay receives the lines to show together. This sequence reads
                        // endingTexts up to index 26, so the array must be at least that long
                        // here.
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[1],
                                TRANSLATOR.endingTexts[2]
                            });
                        return Yield(3, new WaitForSeconds(8));
                    case 3:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[3],
                                TRANSLATOR.endingTexts[4]
                            });
                        return Yield(4, new WaitForSeconds(8));
                    case 4:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[5],
                                TRANSLATOR.endingTexts[6],
                                TRANSLATOR.endingTexts[7]
                            });
                        return Yield(5, new WaitForSeconds(11));
                    case 5:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[8],
                                TRANSLATOR.endingTexts[9]
                            });
                        return Yield(6, new WaitForSeconds(10));
                    case 6:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[10],
                                TRANSLATOR.endingTexts[11],
                                TRANSLATOR.endingTexts[12]
                            });
                        return Yield(7, new WaitForSeconds(11));
                    case 7:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[13],
                                TRANSLATOR.endingTexts[14],
                                TRANSLATOR.endingTexts[15]
                            });
                        // GUI textures are layered by z, so the 7 here sets where this image sits
                        // relative to owner's texture, which is faded out next.
                        sceneObject =
                            ((GameObject)
                                Instantiate(
                                    Resources.Load("GUI/FinalScenes", typeof (GameObject)),
                                    new Vector3(0.5f, 0.5f, 7), Quaternion.identity));
                        // If the resource is missing, Resources.Load returns null and the cast
                        // passes the null through, leaving the scene image without a texture
                        // rather than throwing.
                        sceneObject.guiTexture.texture =
                            ((Texture2D)
                            Resources.Load("GUI/Ending/Scene1B",
                                typeof (Texture2D)));
                        // fadeStep must be reset here because state 8 only increments it.
                        fadeStep = 0;
                        // The first fade step runs immediately inside this same call, so the first
                        // 0.05 alpha drop appears together with texts 13–15 and the new scene
                        // image.
                        return NextFadeOutStep();
                    case 8:
                        // Each re-entry counts the step just finished before applying the next.
                        // The first step is applied at fadeStep 0 and the last at 19; at 20,
                        // NextFadeOutStep moves on to case 9 instead.
                        ++fadeStep;
                        return NextFadeOutStep();
                    case 9:
                        // Reached after the 14 s hold that follows the last fade step.
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[16],
                                TRANSLATOR.endingTexts[17]
                            });
                        return Yield(10, new WaitForSeconds(11));
                    case 10:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[18],
                                TRANSLATOR.endingTexts[19]
                            });
                        return Yield(11, new WaitForSeconds(9));
                    case 11:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[20],
                                TRANSLATOR.endingTexts[21]
                            });
                        // The music fade runs as its own coroutine on owner, so the captions keep
                        // their timing while it plays.
                        owner.StartCoroutine_Auto(Msc.Fade(4, true));
                        return Yield(12, new WaitForSeconds(3.9F));
                    case 12:
                        // Colour (0,0,0,1) tints the scene image black at full alpha. Dropping z
                        // from 7 to 1 moves it below any GUI texture with a higher z, which undoes
                        // the placement made in case 7.
                        sceneObject.guiTexture.color =
                            new Color(0, 0, 0, 1);
                        // Transform.position is also a struct property, so it is copied, edited
                        // and written back.
                        scenePosition = sceneObject.guiTexture.transform.position;
                        scenePosition.z = 1;
                        sceneObject.guiTexture.transform.position =
                            scenePosition;
                        return Yield(13, new WaitForSeconds(7));
                    case 13:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[22],
                                TRANSLATOR.endingTexts[23]
                            });
                        return Yield(14, new WaitForSeconds(9));
                    case 14:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[24],
                                TRANSLATOR.endingTexts[25]
                            });
                        return Yield(15, new WaitForSeconds(9));
                    case 15:
                        // Text 26 is held for only 1 s, so case 16 lowers the music and starts Out
                        // almost as soon as it appears.
                        Menus.CreditsSay(new string[] {TRANSLATOR.endingTexts[26]});
                        return Yield(16, new WaitForSeconds(1));
                    case 16:
                        // After the music is attenuated, Out is started on owner and this generator
                        // ends.
                        MapMusic.Atenuar();
                        owner.StartCoroutine_Auto(owner.Out());
                        // YieldDefault(1) leaves the enumerator in state 1 so further calls hit
                        // default, and returning false ends the run without another wait.
                        YieldDefault(1);
                        return false;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Lowers owner's alpha by 0.05 every 0.1 s, re-entering through state 8. Twenty steps
            /// remove 1.0 of alpha over about 2 s, so a texture that starts at 1 ends at 0. It then
            /// waits 14 s before the captions resume in state 9.
            /// </summary>
            private bool NextFadeOutStep()
            {
                if (fadeStep < 20)
                {
                    // Alpha is read from owner's current colour at each step rather than from a
                    // saved start value, so any other change to owner's alpha during the fade
                    // carries into the result.
                    fadeAlpha = owner.guiTexture.color.a - 0.05f;
                    fadeColor = owner.guiTexture.color;
                    fadeColor.a = fadeAlpha;
                    owner.guiTexture.color = fadeColor;
                    return Yield(8, new WaitForSeconds(0.1f));
                }
                // After the twentieth step fadeStep stays at 20, and only the 14 s hold remains
                // before captions resume.
                return Yield(9, new WaitForSeconds(14));
            }
        }
    }

    [System.Serializable]
    internal sealed class GoodEndingTRANSGenerator:Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        /// <summary>
        /// The Endings instance that hosts side coroutines and supplies ChangeFrame and Out. It is
        /// passed on to every Enumerator this generator creates.
        /// </summary>
        internal Endings owner;

        public GoodEndingTRANSGenerator(Endings self_)
        {
            owner = self_;
        }

        public override System.Collections.Generic.IEnumerator<WaitForSeconds>
        GetEnumerator()
        {
            // Each call returns a fresh Enumerator starting at state 0, so enumerating the
            // generator again replays the whole sequence from its first wait.
            return new Enumerator(owner);
        }

        [System.Serializable]
        internal sealed class Enumerator:Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            internal Endings owner;

            public Enumerator(Endings self_)
            {
                owner = self_;
            }

            /// <summary>
            /// Matches the bad ending through texts 1–15 with the same waits, but does not hide the
            /// eye texture and has no fade. From case 8 it shows texts 27–45 while
            /// owner.ChangeFrame steps through Scene3 to Scene8. Each frame changes in the same
            /// step as its captions, except Scene7, which appears alone and 3 s before texts 41 and
            /// 42.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 0:
                        return Yield(2, new WaitForSeconds(3));
                    case 2:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[1],
                                TRANSLATOR.endingTexts[2]
                            });
                        return Yield(3, new WaitForSeconds(8));
                    case 3:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[3],
                                TRANSLATOR.endingTexts[4]
                            });
                        return Yield(4, new WaitForSeconds(8));
                    case 4:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[5],
                                TRANSLATOR.endingTexts[6],
                                TRANSLATOR.endingTexts[7]
                            });
                        return Yield(5, new WaitForSeconds(11));
                    case 5:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[8],
                                TRANSLATOR.endingTexts[9]
                            });
                        return Yield(6, new WaitForSeconds(10));
                    case 6:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[10],
                                TRANSLATOR.endingTexts[11],
                                TRANSLATOR.endingTexts[12]
                            });
                        return Yield(7, new WaitForSeconds(11));
                    case 7:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[13],
                                TRANSLATOR.endingTexts[14],
                                TRANSLATOR.endingTexts[15]
                            });
                        // This 16 s wait takes the place of the bad ending's scene image and fade.
                        // It is the gap before texts 27 and 28.
                        return Yield(8, new WaitForSeconds(16));
                    case 8:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[27],
                                TRANSLATOR.endingTexts[28]
                            });
                        return Yield(9, new WaitForSeconds(8));
                    case 9:
                        owner.ChangeFrame("Scene3");
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[29],
                                TRANSLATOR.endingTexts[30],
                                TRANSLATOR.endingTexts[31]
                            });
                        return Yield(10, new WaitForSeconds(14));
                    case 10:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[32],
                                TRANSLATOR.endingTexts[33]
                            });
                        return Yield(11, new WaitForSeconds(9));
                    case 11:
                        owner.ChangeFrame("Scene4");
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[34],
                                TRANSLATOR.endingTexts[35]
                            });
                        return Yield(12, new WaitForSeconds(8));
                    case 12:
                        owner.ChangeFrame("Scene5");
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[36],
                                TRANSLATOR.endingTexts[37]
                            });
                        return Yield(13, new WaitForSeconds(9));
                    case 13:
                        owner.ChangeFrame("Scene6");
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[38],
                                TRANSLATOR.endingTexts[39]
                            });
                        return Yield(14, new WaitForSeconds(9));
                    case 14:
                        // Text 40 is held for 7 s, then Scene7 appears with no caption.
                        Menus.CreditsSay(new string[] {TRANSLATOR.endingTexts[40]});
                        return Yield(15, new WaitForSeconds(7));
                    case 15:
                        owner.ChangeFrame("Scene7");
                        return Yield(16, new WaitForSeconds(3));
                    case 16:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[41],
                                TRANSLATOR.endingTexts[42]
                            });
                        return Yield(17, new WaitForSeconds(13));
                    case 17:
                        owner.ChangeFrame("Scene8");
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[43],
                                TRANSLATOR.endingTexts[44]
                            });
                        return Yield(18, new WaitForSeconds(13));
                    case 18:
                        // Text 45 is the last caption, and Out starts 3 s after it.
                        Menus.CreditsSay(new string[] {TRANSLATOR.endingTexts[45]});
                        return Yield(19, new WaitForSeconds(3));
                    case 19:
                        // Unlike the other sequences, this one starts Out without a MapMusic call
                        // first.
                        owner.StartCoroutine_Auto(owner.Out());
                        YieldDefault(1);
                        return false;
                    default:
                        return false;
                }
            }
        }
    }

    /// <summary>
    /// Third sequence: texts 46–59, a black transition to texture b2, then a new b3 texture faded
    /// in partway before Out.
    /// </summary>
    [System.Serializable]
    internal sealed class BadEndingB_TRANSGenerator:Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        internal Endings owner;

        public BadEndingB_TRANSGenerator(Endings self_)
        {
            owner = self_;
        }

        public override System.Collections.Generic.IEnumerator<WaitForSeconds>
        GetEnumerator()
        {
            return new Enumerator(owner);
        }

        [System.Serializable]
        internal sealed class Enumerator:Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Holds the b3 object from case 12 so the fade steps can adjust it and case 15 can
            /// destroy it.
            /// </summary>
            internal GameObject sceneTexture;

            /// <summary>
            /// Counts fade-in increments. NextFadeInStep ends the loop when it reaches 50.
            /// </summary>
            internal int step;

            /// <summary>
            /// startColor and fadeColor are working copies of the Color struct, because a
            /// GUITexture colour changes only when a whole Color is assigned back.
            /// </summary>
            internal Color startColor;

            internal float alpha;

            internal Color fadeColor;

            internal Endings owner;

            public Enumerator(Endings self_)
            {
                owner = self_;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 0:
                        return Yield(2, new WaitForSeconds(3));
                    case 2:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[46],
                                TRANSLATOR.endingTexts[47]
                            });
                        return Yield(3, new WaitForSeconds(8));
                    case 3:
                        Menus.CreditsSay(new string[] {TRANSLATOR.endingTexts[48]});
                        return Yield(4, new WaitForSeconds(8));
                    case 4:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[49],
                                TRANSLATOR.endingTexts[50]
                            });
                        return Yield(5, new WaitForSeconds(13));
                    case 5:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[51],
                                TRANSLATOR.endingTexts[52]
                            });
                        return Yield(6, new WaitForSeconds(13));
                    case 6:
                        // The black transition runs as its own coroutine on owner. Case 7 swaps
                        // owner's texture to b2 one second after it starts.
                        owner.StartCoroutine_Auto(Msc.ShowEndingBlackTransition());
                        return Yield(7, new WaitForSeconds(1));
                    case 7:
                        Msc.UpdateEndingTexture("b2", owner.gameObject);
                        return Yield(8, new WaitForSeconds(2));
                    case 8:
                        Menus.CreditsSay(new string[] {TRANSLATOR.endingTexts[53]});
                        return Yield(9, new WaitForSeconds(5));
                    case 9:
                        Menus.CreditsSay(new string[] {TRANSLATOR.endingTexts[54]});
                        return Yield(10, new WaitForSeconds(7));
                    case 10:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[55],
                                TRANSLATOR.endingTexts[56]
                            });
                        return Yield(11, new WaitForSeconds(17));
                    case 11:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[57],
                                TRANSLATOR.endingTexts[58]
                            });
                        return Yield(12, new WaitForSeconds(3));
                    case 12:
                        // The new texture starts fully transparent so the fade-in can raise it
                        // from zero.
                        sceneTexture = Msc.CreateEndingTexture("b3", 2);
                        startColor = sceneTexture.guiTexture.color;
                        startColor.a = 0;
                        sceneTexture.guiTexture.color = startColor;
                        step = 0;
                        // Unlike the bad ending's fade, this first call only waits. The first
                        // alpha increase happens in case 13.
                        return NextFadeInStep();
                    case 13:
                        // Each pass adds 0.01 alpha and then counts itself. Passes run for step 1
                        // to 50, one per 0.1 s, so alpha climbs from 0 to about 0.5 over 5 s and
                        // does not reach full opacity.
                        alpha = sceneTexture.guiTexture.color.a + 0.01f;
                        fadeColor = sceneTexture.guiTexture.color;
                        fadeColor.a = alpha;
                        sceneTexture.guiTexture.color = fadeColor;
                        ++step;
                        return NextFadeInStep();
                    case 14:
                        // Music attenuation and Out start together. The b3 texture stays in place
                        // for the following 3.9 s before case 15 removes it.
                        MapMusic.AtenuarSlow();
                        owner.StartCoroutine_Auto(owner.Out());
                        return Yield(15, new WaitForSeconds(3.9F));
                    case 15:
                        // sceneTexture is itself a GameObject, so this destroys the whole b3
                        // object, not only its GUITexture.
                        UnityEngine.Object.Destroy(sceneTexture.gameObject);
                        YieldDefault(1);
                        return false;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Below 50 steps, it re-enters case 13 after 0.1 s. At 50, it shows text 59 and waits
            /// 5 s before case 14.
            /// </summary>
            private bool NextFadeInStep()
            {
                if (step < 50)
                {
                    return Yield(13, new WaitForSeconds(0.1F));
                }
                Menus.CreditsSay(new string[] {TRANSLATOR.endingTexts[59]});
                return Yield(14, new WaitForSeconds(5));
            }
        }
    }

    // GOOD ENDING
    [System.Serializable]
    internal sealed class GoodEndingNGP_TRANSGenerator:Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        /// <summary>
        /// The Endings instance whose gameObject receives texture updates and which runs the
        /// transition, music and Out coroutines.
        /// </summary>
        internal Endings owner;

        public GoodEndingNGP_TRANSGenerator(Endings self_)
        {
            owner = self_;
        }

        public override System.Collections.Generic.IEnumerator<WaitForSeconds>
        GetEnumerator()
        {
            return new Enumerator(owner);
        }

        [System.Serializable]
        internal sealed class Enumerator:Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            internal Endings owner;

            public Enumerator(Endings self_)
            {
                owner = self_;
            }

            /// <summary>
            /// Shows texts 60–96 while Msc.UpdateEndingTexture moves owner's image through NGP2 to
            /// NGP6. The swaps to NGP3 and NGP6 each come 1 s after a white transition and an
            /// Electric sound start, and each is followed by a 3 s pause before the next caption.
            /// Midway the music is attenuated and, 5 s later, another track is started as a
            /// coroutine.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 0:
                        return Yield(2, new WaitForSeconds(3));
                    case 2:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[60],
                                TRANSLATOR.endingTexts[61]
                            });
                        return Yield(3, new WaitForSeconds(8));
                    case 3:
                        Menus.CreditsSay(new string[] {TRANSLATOR.endingTexts[62]});
                        return Yield(4, new WaitForSeconds(6));
                    case 4:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[63],
                                TRANSLATOR.endingTexts[64]
                            });
                        return Yield(5, new WaitForSeconds(12));
                    case 5:
                        // Here, and in cases 14 and 17, the image changes in the same step as its
                        // captions. Only the swaps that follow a transition get their own wait.
                        Msc.UpdateEndingTexture("NGP2", owner.gameObject);
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[65],
                                TRANSLATOR.endingTexts[66],
                                TRANSLATOR.endingTexts[67]
                            });
                        return Yield(6, new WaitForSeconds(14));
                    case 6:
                        owner.StartCoroutine_Auto(Msc.ShowEndingWhiteTransition());
                        // Loads the clip from Resources each time and plays it once on the main
                        // camera's AudioSource, so a main camera with an audio component is
                        // required at this point.
                        Camera.main.audio.PlayOneShot((AudioClip) Resources.Load("sounds/Electric",
                            typeof(AudioClip)));
                        return Yield(7, new WaitForSeconds(1));
                    case 7:
                        Msc.UpdateEndingTexture("NGP3",
                            owner.gameObject);
                        return Yield(8, new WaitForSeconds(3));
                    case 8:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[68],
                                TRANSLATOR.endingTexts[69],
                                TRANSLATOR.endingTexts[70]
                            });
                        return Yield(9, new WaitForSeconds(17));
                    case 9:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[71],
                                TRANSLATOR.endingTexts[72]
                            });
                        return Yield(10, new WaitForSeconds(11));
                    case 10:
                        Menus.CreditsSay(new string[] {TRANSLATOR.endingTexts[73]});
                        return Yield(11, new WaitForSeconds(7));
                    case 11:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[74],
                                TRANSLATOR.endingTexts[75],
                                TRANSLATOR.endingTexts[76]
                            });
                        return Yield(12, new WaitForSeconds(18));
                    case 12:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[77],
                                TRANSLATOR.endingTexts[78]
                            });
                        return Yield(13, new WaitForSeconds(11));
                    case 13:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[79],
                                TRANSLATOR.endingTexts[80],
                                TRANSLATOR.endingTexts[81]
                            });
                        return Yield(14, new WaitForSeconds(17));
                    case 14:
                        Msc.UpdateEndingTexture("NGP4",
                            owner.gameObject);
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[82],
                                TRANSLATOR.endingTexts[83],
                                TRANSLATOR.endingTexts[84]
                            });
                        return Yield(15, new WaitForSeconds(17));
                    case 15:
                        Menus.CreditsSay(new string[] {TRANSLATOR.endingTexts[85]});
                        return Yield(16, new WaitForSeconds(7));
                    case 16:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[86],
                                TRANSLATOR.endingTexts[87]
                            });
                        return Yield(17, new WaitForSeconds(10));
                    case 17:
                        Msc.UpdateEndingTexture("NGP5",
                            owner.gameObject);
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[88],
                                TRANSLATOR.endingTexts[89]
                            });
                        return Yield(18, new WaitForSeconds(5));
                    case 18:
                        // Attenuation begins 5 s before SetMusic switches to GoodEndingNGP2, and
                        // another 5 s pass before the second white transition.
                        MapMusic.AtenuarSlow();
                        return Yield(19, new WaitForSeconds(5));
                    case 19:
                        owner.StartCoroutine_Auto(MapMusic.SetMusic("GoodEndingNGP2", 1));
                        return Yield(20, new WaitForSeconds(5));
                    case 20:
                        owner.StartCoroutine_Auto(Msc.ShowEndingWhiteTransition());
                        Camera.main.audio.PlayOneShot((AudioClip) Resources.Load("sounds/Electric",
                            typeof(AudioClip)));
                        return Yield(21, new WaitForSeconds(1));
                    case 21:
                        Msc.UpdateEndingTexture("NGP6",
                            owner.gameObject);
                        return Yield(22, new WaitForSeconds(3));
                    case 22:
                        Menus.CreditsSay(new string[] {TRANSLATOR.endingTexts[90]});
                        return Yield(23, new WaitForSeconds(5));
                    case 23:
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[91],
                                TRANSLATOR.endingTexts[92]
                            });
                        return Yield(24, new WaitForSeconds(12));
                    case 24:
                        Menus.CreditsSay(new string[] {TRANSLATOR.endingTexts[93]});
                        return Yield(25, new WaitForSeconds(5));
                    case 25:
                        // Index 96 is the highest read in this file, so endingTexts needs at least
                        // 97 entries for every sequence to run to its end.
                        Menus.CreditsSay(new string[]
                            {
                                TRANSLATOR.endingTexts[94],
                                TRANSLATOR.endingTexts[95],
                                TRANSLATOR.endingTexts[96]
                            });
                        return Yield(26, new WaitForSeconds(16));
                    case 26:
                        // Music is attenuated again 2 s before Out starts and the sequence stops
                        // in state 1.
                        MapMusic.AtenuarSlow();
                        return Yield(27, new WaitForSeconds(2));
                    case 27:
                        owner.StartCoroutine_Auto(owner.Out());
                        YieldDefault(1);
                        return false;
                    default:
                        return false;
                }
            }
        }
    }
}
