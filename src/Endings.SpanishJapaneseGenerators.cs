/*
 * Plays the Spanish and Japanese ending cutscenes as Unity coroutines, each built as a
 * hand-written state machine rather than a C# iterator. Each generator holds the Endings component
 * and builds a fresh enumerator from it in GetEnumerator. Each MoveNext call switches on _state,
 * runs one step of the scene (a caption through Menus.CreditsSay, a picture swap, a transition or
 * music change), then calls Yield with the next state and a WaitForSeconds so Unity waits that
 * long before calling again. Fades loop on one state using a counter field and a helper that
 * decides whether to loop back or move on. The last step starts the component's Out coroutine and
 * parks the machine in state 1, which every switch sends to default and so ends the run.
 */
using UnityEngine;
using System.Collections;

public partial class Endings : MonoBehaviour {
    internal sealed partial class BadEndingB_ESGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds> {
        internal sealed partial class BadEndingB_ESEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator {
            /// <summary>
            /// Advances the Spanish bad ending B by one step per call: show a caption or change a
            /// picture, then return Yield with the following state and how long Unity should wait.
            /// Fields such as endTexture, startColor and fadeStep live on the enumerator, so values
            /// set in one call are still there in the next.
            /// </summary>
            public override bool MoveNext() {
                switch (_state) {
                    case 0:
                        // State 0 only waits 3 seconds before the first caption. State 1 is never
                        // used as a step, because it is where YieldDefault(1) parks the machine
                        // once it is finished.
                        return Yield(2, new WaitForSeconds(3));
                    case 2:
                        Menus.CreditsSay(new string[] {
                            "Pasó alrededor de una semana...    ", "desde que Ethan finalmente abandonó ese oscuro hospital."
                        });
                        // The wait is how long this caption stays up before state 3 replaces it.
                        return Yield(3, new WaitForSeconds(8));
                    case 3:
                        Menus.CreditsSay(new string[] {"Su madre estaba eufórica cuando recibió la noticia de los doctores."});
                        return Yield(4, new WaitForSeconds(8));
                    case 4:
                        Menus.CreditsSay(new string[] {
                            "Ethan actuaba mas raro de lo normal, casi no hablaba ", " y tenia un tono de voz diferente cada vez que respondía algo....  "
                        });
                        return Yield(5, new WaitForSeconds(12));
                    case 5:
                        Menus.CreditsSay(new string[] {
                            "Se notaba inseguro y confundido, pero los doctores le dijeron a su madre ",
                            "que podría ser un cambio de personalidad temporal", " producto de los efectos post-operatorios."
                        });
                        return Yield(6, new WaitForSeconds(13));
                    case 6:
                        // The transition runs as its own coroutine on owner and is not awaited. The
                        // picture swap below lands one second after it starts.
                        owner.StartCoroutine_Auto(Msc.ShowEndingBlackTransition());
                        return Yield(7, new WaitForSeconds(1));
                    case 7:
                        // Runs one second after the transition was started in state 6, then waits
                        // 2 seconds before the next caption.
                        Msc.UpdateEndingTexture("b2", owner.gameObject);
                        return Yield(8, new WaitForSeconds(2));
                    case 8:
                        Menus.CreditsSay(new string[] {"Era un día normal, Ethan estaba cenando.  "});
                        return Yield(9, new WaitForSeconds(6));
                    case 9:
                        Menus.CreditsSay(new string[] {"Su madre estaba desconcertada acerca de su personalidad... "});
                        return Yield(10, new WaitForSeconds(7));
                    case 10:
                        Menus.CreditsSay(new string[] {
                            "pero muy feliz al mismo tiempo porque la pesadilla había terminado ",
                            "y ella creía que Ethan volvería a ser ", "el mismo de antes en los próximos días."
                        });
                        // The longest hold in this ending, 18 seconds, is for a caption of three
                        // parts.
                        return Yield(11, new WaitForSeconds(18));
                    case 11:
                        Menus.CreditsSay(new string[] {"Para su desgracia, ella nunca sabría la verdad,    ", "que el antiguo Ethan nunca iba a volver...      "});
                        return Yield(12, new WaitForSeconds(3));
                    case 12:
                        // The new picture starts at alpha 0 so the fade begins from invisible.
                        endTexture = Msc.CreateEndingTexture("b3", 2);
                        // Color is a struct, so it is copied out, changed and assigned back;
                        // setting the alpha on guiTexture.color directly would only change a
                        // temporary copy.
                        startColor = endTexture.guiTexture.color;
                        startColor.a = 0;
                        endTexture.guiTexture.color = startColor;
                        fadeStep = 0;
                        // The fade loops through state 13 until FadeInNextStep sees fadeStep reach 50.
                        return FadeInNextStep();
                    case 13:
                        // Each pass adds 0.01 to the alpha read back from the texture. Starting
                        // from 0, fifty passes bring it to about 0.5, so the picture ends half
                        // opaque rather than fully solid.
                        fadeAlpha = (endTexture.guiTexture.color.a + 0.01f);
                        fadeColor = endTexture.guiTexture.color;
                        fadeColor.a = fadeAlpha;
                        endTexture.guiTexture.color = fadeColor;
                        fadeStep++;
                        return FadeInNextStep();
                    case 14:
                        // Music fade and the Out coroutine start together, and Out is not awaited.
                        // The 3.9 second wait gives them time before the picture is removed.
                        MapMusic.AtenuarSlow();
                        owner.StartCoroutine_Auto(owner.Out());
                        return Yield(15, new WaitForSeconds(3.9f));
                    case 15:
                        // Removes the picture created in state 12. Nothing in these states keeps
                        // it for later use.
                        UnityEngine.Object.Destroy(endTexture.gameObject);
                        // Parks the machine in state 1, which reaches default, so any later
                        // MoveNext also returns false.
                        YieldDefault(1);
                        return false;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Decides whether the fade loop goes on. Trace: state 12 sets fadeStep 0 and calls
            /// this, which yields state 13. Each state 13 pass raises fadeStep by one. When it
            /// reaches 50 the last caption is shown instead. That makes 51 waits of 0.1 seconds,
            /// about 5.1 seconds of fade.
            /// </summary>
            private bool FadeInNextStep() {
                if (fadeStep < 50) {
                    return Yield(13, new WaitForSeconds(0.1f));
                }
                // This caption appears only after the fade has finished, and stays for 5 seconds
                // before state 14 closes the scene.
                Menus.CreditsSay(new string[] {" ...porque él ya no se encuentra entre nosotros..."});
                return Yield(14, new WaitForSeconds(5));
            }
        }
    }
    /// <summary>
    /// Builds the enumerator for the Spanish good ending used after a New Game Plus run, as the NGP
    /// texture and music names suggest. It only holds the component so each enumeration gets it.
    /// </summary>
    [System.Serializable]
    internal sealed class GoodEndingNGP_ESGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds> {
        internal Endings self;
        public GoodEndingNGP_ESGenerator(Endings self_) => self = self_;
        /// <summary>
        /// Each call returns a new enumerator that starts at state 0, so enumerating again replays
        /// the whole scene from the start.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator() => new Endings.GoodEndingNGP_ESGenerator.GoodEndingNGP_ESEnumerator(self);
    
        /// <summary>
        /// Unlike the bad ending B enumerator it keeps no fade fields. Every step here is a
        /// caption, a picture swap, a sound or a music change on self.
        /// </summary>
        [System.Serializable]
        internal sealed class GoodEndingNGP_ESEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator {
            internal Endings self;
            public GoodEndingNGP_ESEnumerator(Endings self_) => self = self_;

            /// <summary>
            /// Runs the scene as a straight chain from state 0 to 27 with no loops. Each case moves
            /// to the next number, and the waits give the caption timing.
            /// </summary>
            public override bool MoveNext() {
                switch (_state) {
                    case 0:
                        return Yield(2, new WaitForSeconds(3));
                    case 2:
                        Menus.CreditsSay(new string[] {
                            "Tras muchos momentos bizarros y horrorosos, ",
                            "Ethan finalmente llego a su destino... "
                        });
                        return Yield(3, new WaitForSeconds(8));
                    case 3:
                        Menus.CreditsSay(new string[] {" encontrando la guarida del doctor Warren... "});
                        return Yield(4, new WaitForSeconds(6));
                    case 4:
                        // The second string has two leading spaces, and Substring(1) removes one
                        // of them, so the line is shown with a single space in front.
                        Menus.CreditsSay(new string[] {
                            "Warren se presentó y dio un apretón de manos como gesto de gratitud",
                            "  y le agradeció a Ethan el haberle llevado el relocalizador ".Substring(1)
                        });
                        return Yield(5, new WaitForSeconds(12));
                    case 5:
                        // Picture and caption change in the same step, so the new image and the
                        // text appear together.
                        Msc.UpdateEndingTexture("NGP2", self.gameObject);
                        Menus.CreditsSay(new string[] {
                            "No había ninguna razón para quedarse en el plano rojo, Warren ", "asumió que su asistente había sido consumido por agentes",
                            " y decidieron regresar a la penumbra. "
                        });
                        return Yield(6, new WaitForSeconds(14));
                    case 6:
                        self.StartCoroutine_Auto(Msc.ShowEndingWhiteTransition());
                        // Camera.main is the first enabled camera tagged MainCamera and is null
                        // when there is none. This line needs that camera to exist and to have an
                        // AudioSource. The clip is loaded from Resources each time it plays.
                        UnityEngine.Camera.main.audio.PlayOneShot((AudioClip)UnityEngine.Resources.Load("sounds/Electric", typeof(AudioClip)));
                        return Yield(7, new WaitForSeconds(1));
                    case 7:
                        // Like the bad ending, the picture changes one second after the transition
                        // started, then holds for 3 seconds.
                        Msc.UpdateEndingTexture("NGP3", self.gameObject);
                        return Yield(8, new WaitForSeconds(3));
                    case 8:
                        Menus.CreditsSay(new string[] {
                            "Al regresar, ellos tuvieron una larga charla acerca de sus experiencias. ",
                            "Warren le contó que aparecieron en plena noche, en ",
                            "el medio de una calle y los agentes los emboscaron... "
                        });
                        return Yield(9, new WaitForSeconds(16));
                    case 9:
                        Menus.CreditsSay(new string[] {
                            " Tuvieron que correr tan rápido como pudieron, ",
                            "se separaron en ese momento y su compañero ", "era quien llevaba el relocalizador..."
                        });
                        return Yield(10, new WaitForSeconds(13));
                    case 10:
                        Menus.CreditsSay(new string[] {"Él no supo nada mas de Marcus luego de eso."});
                        return Yield(11, new WaitForSeconds(7));
                    case 11:
                        Menus.CreditsSay(new string[] {
                            "Warren llevaba varios años viviendo en la penumbra, ",
                            "continuando con su investigación acerca de mundos paralelos y el viaje astral. ",
                            "En uno de sus viajes encontró el plano rojo y quedo atrapado por su curiosidad "
                        });
                        return Yield(12, new WaitForSeconds(18));
                    case 12:
                        Menus.CreditsSay(new string[] {
                            "Como recompensa por rescatarlo, él aceptó devolver a Ethan al mundo real, ",
                            "pero dicho proceso conllevaba un lado negativo. "
                        });
                        return Yield(13, new WaitForSeconds(12));
                    case 13:
                        Menus.CreditsSay(new string[] {
                            "Debido a que su cuerpo en el mundo real fue tomado por otra entidad, la única ",
                            "forma que Ethan tenia de volver, era tomando posesión de un cuerpo vació, ",
                            "de una persona cualquiera alrededor de donde solía vivir.  "
                        });
                        return Yield(14, new WaitForSeconds(17));
                    case 14:
                        Msc.UpdateEndingTexture("NGP4", self.gameObject);
                        Menus.CreditsSay(new string[] {
                            "Ethan estaba conmocionado, no le gustaba la idea de encarnar un cuerpo ajeno, ",
                            "incluyendo su vida e identidad, sin siquiera conocer", "nada acerca de su pasado, ni siquiera su nombre.  "
                        });
                        return Yield(15, new WaitForSeconds(17));
                    case 15:
                        Menus.CreditsSay(new string[] {"Sin embargo, Ethan sabía que no tenia otra opción."});
                        return Yield(16, new WaitForSeconds(7));
                    case 16:
                        Menus.CreditsSay(new string[] {
                            "Él aceptó con resignación pero con mucha determinación, ",
                            "y Warren empezó con los preparativos."
                        });
                        return Yield(17, new WaitForSeconds(10));
                    case 17:
                        Msc.UpdateEndingTexture("NGP5", self.gameObject);
                        Menus.CreditsSay(new string[] {
                            "Luego de configurar todo, Warren informó a Ethan que el momento ",
                            "había llegado, el momento de su retorno. ", "El doctor le deseó buena suerte y un feliz retorno. "
                        });
                        return Yield(18, new WaitForSeconds(9));
                    case 18:
                        // Music fades here, and the new track is started 5 seconds later in state
                        // 19, so the two do not overlap at full volume.
                        MapMusic.AtenuarSlow();
                        return Yield(19, new WaitForSeconds(5));
                    case 19:
                        // SetMusic runs as its own coroutine on self and is not awaited. The 5
                        // second wait only spaces it from the next transition.
                        self.StartCoroutine_Auto(MapMusic.SetMusic("GoodEndingNGP2", 1));
                        return Yield(20, new WaitForSeconds(5));
                    case 20:
                        // Repeats the state 6 pattern of transition, electric sound and, one
                        // second later, a picture swap for the last image.
                        self.StartCoroutine_Auto(Msc.ShowEndingWhiteTransition());
                        UnityEngine.Camera.main.audio.PlayOneShot((AudioClip)UnityEngine.Resources.Load("sounds/Electric", typeof(AudioClip)));
                        return Yield(21, new WaitForSeconds(1));
                    case 21:
                        Msc.UpdateEndingTexture("NGP6", self.gameObject);
                        return Yield(22, new WaitForSeconds(3));
                    case 22:
                        Menus.CreditsSay(new string[] {"Ethan despertó... "});
                        return Yield(23, new WaitForSeconds(5));
                    case 23:
                        Menus.CreditsSay(new string[] {
                            "Es tiempo de empezar de nuevo, y pensar una forma de recuperar a su madre, ",
                            "y de alguna manera, su cuerpo autentico."
                        });
                        return Yield(24, new WaitForSeconds(12));
                    case 24:
                        Menus.CreditsSay(new string[] {"Él sabia que no seria una tarea fácil..."});
                        return Yield(25, new WaitForSeconds(5));
                    case 25:
                        Menus.CreditsSay(new string[] {
                            "pero habiendo llegado tan lejos venciendo las adversidades de la penumbra, ",
                            " él sabia que lo iba a lograr, y de esa forma recuperar", " la vida tranquila y feliz que tenia antes de esta tragedia."
                        });
                        return Yield(26, new WaitForSeconds(17));
                    case 26:
                        MapMusic.AtenuarSlow();
                        return Yield(27, new WaitForSeconds(2));
                    case 27:
                        // Out is started but not awaited. The enumerator ends here while that
                        // coroutine carries on from the component.
                        self.StartCoroutine_Auto(self.Out());
                        YieldDefault(1);
                        return false;
                    default:
                        return false;
                }
            }
        }
    }
    /// <summary>
    /// Builds the enumerator for the Japanese bad ending and hands it the component given to the
    /// constructor.
    /// </summary>
    [System.Serializable]
    internal sealed class BadEndingJPGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds> {
        internal Endings self;
        public BadEndingJPGenerator(Endings self_) => self = self_;
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator() => new Endings.BadEndingJPGenerator.BadEndingJPEnumerator(self);
    
        [System.Serializable]
        internal sealed class BadEndingJPEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator {
            /// <summary>
            /// These fields keep the scene object, the loop counter and the colour work between
            /// MoveNext calls, since locals would be lost after each yield.
            /// </summary>
            internal UnityEngine.GameObject sceneObject;
            internal int step;
            internal float alpha;
            internal UnityEngine.Color color;
            internal Endings self;
            public BadEndingJPEnumerator(Endings self_) => self = self_;
            public override bool MoveNext() {
                switch (_state) {
                    case 0:
                        // Writes a message to the Unity console when the scene starts, then waits
                        // 3 seconds like the other endings.
                        UnityEngine.Debug.Log("Entro en bad");
                        return Yield(2, new WaitForSeconds(3));
                    case 2:
                        Menus.CreditsSay(new string[] {"それはある3月の事、時計の音が鳴りやまない部屋で "});
                        // Waits here are 9.8, 11.2, 12.6 and 14 seconds, all multiples of 1.4, and
                        // each sets how long its caption stays.
                        return Yield(3, new WaitForSeconds(9.8f));
                    case 3:
                        Menus.CreditsSay(new string[] {"時間というどうしようもない力に容赦なく押しつぶられそうになっている一人の少年がいた。"});
                        return Yield(4, new WaitForSeconds(9.8f));
                    case 4:
                        Menus.CreditsSay(new string[] {
                            "説明できないほど多くの事が起き、", "高額な医療費の支払いによってイーサンの家族の貯金も底を尽きようとしていた。"
                        });
                        return Yield(5, new WaitForSeconds(14));
                    case 5:
                        Menus.CreditsSay(new string[] {
                            "...イーサンはいまだ暗闇に満たされた世界に閉じ込められて、", "その並行世界の戦いに苦しんでいた。"
                        });
                        return Yield(6, new WaitForSeconds(12.6f));
                    case 6:
                        Menus.CreditsSay(new string[] {
                            "その体に取り付けられた装置が彼の体を刺激していた。", "植物状態から、彼がまた起きあがれる事を祈っていた。"
                        });
                        return Yield(7, new WaitForSeconds(10));
                    case 7:
                        Menus.CreditsSay(new string[] {
                            "その生命維持装置だけが、彼が唯一帰ってこれる助けだった。しかし、",
                            "彼を苦しみから解放させるためにも装置を取り外すよう勧めていた。"
                        });
                        // Loads the GUI/FinalScenes prefab and places a copy at viewport centre
                        // (0.5, 0.5) with z 7. Both casts assume the loaded assets have the
                        // expected types.
                        sceneObject = ((GameObject)UnityEngine.Object.Instantiate(((GameObject)UnityEngine.Resources.Load("GUI/FinalScenes", typeof(GameObject))), new Vector3(0.5f, 0.5f,
                            7), Quaternion.identity));
                        // Gives the new object the Scene1B picture. That object is not faded; the
                        // fade that follows acts on the component's own guiTexture.
                        sceneObject.guiTexture.texture = ((Texture2D)UnityEngine.Resources.Load("GUI/Ending/Scene1B", typeof(Texture2D)));
                        // Starts the fade-out counter at 0 and makes the first step straight away,
                        // in the same call as the caption and new object.
                        step = 0;
                        return FadeOutNextStep();
                    case 8:
                        // Each pass through state 8 counts one fade step, and the helper then
                        // decides whether to fade again or move on.
                        step++;
                        return FadeOutNextStep();
                    case 9:
                        Menus.CreditsSay(new string[] {
                            "結果は予想していた通り、イーサンの生命反応が停止し、望みが打ち砕かれ、",
                            " 彼の母親の苦しみもそこで止まった。"
                        });
                        return Yield(10, new WaitForSeconds(14));
                    case 10:
                        Menus.CreditsSay(new string[] {
                            "彼の友達もやがてイーサンを忘れてしまうだろう...", "そして彼の噂も聞くこともなくなるだろう。"
                        });
                        return Yield(11, new WaitForSeconds(11.2f));
                    case 11:
                        Menus.CreditsSay(new string[] {
                            "イーサンの葬式は彼の母親とその親族の少数が参加し、",
                            " 彼の魂が天国へ行ってくれることを願った。"
                        });
                        // Msc.Fade runs as a separate coroutine on self while this caption is
                        // shown. The 14 second wait does not depend on when it ends.
                        self.StartCoroutine_Auto(Msc.Fade(4, false));
                        return Yield(12, new WaitForSeconds(14));
                    case 12:
                        Menus.CreditsSay(new string[] {
                            "イーサンは静かに死を告げた。しかし、", "イーサンの並行世界ではなにが起こったのだろうか?"
                        });
                        return Yield(13, new WaitForSeconds(11.2f));
                    case 13:
                        Menus.CreditsSay(new string[] {
                            "本当にそこで終わったのか、それともまだ苦しみ続けているのか?私達は知る由もないだろう...",
                            " その世界に行くときになるまで....."
                        });
                        return Yield(14, new WaitForSeconds(12.6f));
                    case 14:
                        // Shows the closing word for 1 second before the music and exit in state
                        // 15.
                        Menus.CreditsSay(new string[] {"FIN"});
                        return Yield(15, new WaitForSeconds(1));
                    case 15:
                        // Uses Atenuar here, where the Spanish endings use AtenuarSlow, and starts
                        // Out in the same step.
                        MapMusic.Atenuar();
                        self.StartCoroutine_Auto(self.Out());
                        YieldDefault(1);
                        return false;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Handles the fade-out loop. Trace: step runs 0 to 19, and each value lowers the alpha
            /// by 0.05 and yields state 8 after 0.1 seconds. That is 20 steps and a total drop of
            /// 1.0, so a texture at alpha 1 reaches about 0 after 2 seconds. At step 20 it moves to
            /// state 9 instead.
            /// </summary>
            private bool FadeOutNextStep() {
                if (step < 20) {
                    // Reads the current alpha each time rather than working from a stored start,
                    // so it lowers whatever alpha the texture has when the fade begins.
                    alpha = (self.guiTexture.color.a - 0.05f);
                    color = self.guiTexture.color;
                    color.a = alpha;
                    self.guiTexture.color = color;
                    return Yield(8, new WaitForSeconds(0.1f));
                }
                // After the fade, the new scene stays for 18.2 seconds with no caption before
                // state 9 shows the next text.
                return Yield(9, new WaitForSeconds(18.2f));
            }
        }
    }
    /// <summary>
    /// Builds the enumerator for the Japanese good ending. Like the other generators, it passes the
    /// component to each new enumerator.
    /// </summary>
    [System.Serializable]
    internal sealed class GoodEndingJPGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds> {
        internal Endings self;
        public GoodEndingJPGenerator(Endings self_) => self = self_;
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator() => new Endings.GoodEndingJPGenerator.GoodEndingJPEnumerator(self);
    
        [System.Serializable]
        internal sealed class GoodEndingJPEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator {
            internal Endings self;
            public GoodEndingJPEnumerator(Endings self_) => self = self_;

            /// <summary>
            /// A straight chain from state 0 to 19. Pictures change through self.ChangeFrame with
            /// scene names, and no texture object is created or destroyed here.
            /// </summary>
            public override bool MoveNext() {
                switch (_state) {
                    case 0:
                        return Yield(2, new WaitForSeconds(3));
                    case 2:
                        Menus.CreditsSay(new string[] {"それはある3月の事、時計の音が鳴りやまない部屋で "});
                        return Yield(3, new WaitForSeconds(9));
                    case 3:
                        Menus.CreditsSay(new string[] {"時間というどうしようもない力に容赦なく押しつぶられそうになっている一人の少年がいた。"});
                        return Yield(4, new WaitForSeconds(10));
                    case 4:
                        Menus.CreditsSay(new string[] {
                            "説明できないほど多くの事が起き、", "高額な医療費の支払いによってイーサンの家族の貯金も底を尽きようとしていた。"
                        });
                        return Yield(5, new WaitForSeconds(14));
                    case 5:
                        // The frame change comes before the caption in the same step, so the
                        // picture and text arrive together.
                        self.ChangeFrame("Scene2");
                        Menus.CreditsSay(new string[] {
                            "...イーサンはいまだ暗闇に満たされた世界に閉じ込められて、", "その並行世界の戦いに苦しんでいた。"
                        });
                        return Yield(6, new WaitForSeconds(13));
                    case 6:
                        Menus.CreditsSay(new string[] {
                            "その体に取り付けられた装置が彼の体を刺激していた。", "植物状態から、彼がまた起きあがれる事を祈っていた。"
                        });
                        return Yield(7, new WaitForSeconds(15));
                    case 7:
                        Menus.CreditsSay(new string[] {
                            "その生命維持装置だけが、彼が唯一帰ってこれる助けだった。しかし、", "医者は彼の脳反応がなくなった場合は望みがないとして、",
                            "彼を苦しみから解放させるためにも装置を取り外すよう勧めていた。"
                        });
                        return Yield(8, new WaitForSeconds(20));
                    case 8:
                        Menus.CreditsSay(new string[] {"つんざくような悲しみがイーサンの母親の胸の奥深くから、", "流れ出した。"});
                        return Yield(9, new WaitForSeconds(9.8f));
                    case 9:
                        self.ChangeFrame("Scene3");
                        Menus.CreditsSay(new string[] {
                            "その悲しみはとてつもなく、", "二つの世界を隔てる壁をも打ちこわし、生命維持装置を外す寸前にイーサンの元に奇跡的に届いた。"
                        });
                        return Yield(10, new WaitForSeconds(16));
                    case 10:
                        Menus.CreditsSay(new string[] {
                            "イーサンの指がかすかに動き、それと同時に彼の脳からわずかな反応が装置を見て取れた。", "イーサンは生き返ったのだ。"
                        });
                        return Yield(11, new WaitForSeconds(8));
                    case 11:
                        self.ChangeFrame("Scene4");
                        Menus.CreditsSay(new string[] {"彼の母親はそれに気づき医師に告げ、", "最終的にイーサンが起き上がった。"});
                        return Yield(12, new WaitForSeconds(10));
                    case 12:
                        self.ChangeFrame("Scene5");
                        Menus.CreditsSay(new string[] {"彼の表情はうつろで、なにも覚えていなかった。"});
                        return Yield(13, new WaitForSeconds(8));
                    case 13:
                        self.ChangeFrame("Scene6");
                        Menus.CreditsSay(new string[] {"しばらくして、", "数えきれないほどの不鮮明だが耐えきれない追憶が彼に戻って来た。"});
                        return Yield(14, new WaitForSeconds(12));
                    case 14:
                        Menus.CreditsSay(new string[] {"しかしながら、それは今とは関係のないことだ。"});
                        return Yield(15, new WaitForSeconds(7));
                    case 15:
                        self.ChangeFrame("Scene7");
                        return Yield(16, new WaitForSeconds(2));
                    case 16:
                        Menus.CreditsSay(new string[] {
                            "ただ、深くそしてやつれた顔の母親が彼を起こし、説明できないほどの幸福と自信が、",
                            "彼をまた新しいハジマリへ連れていく。"
                        });
                        return Yield(17, new WaitForSeconds(16));
                    case 17:
                        self.ChangeFrame("Scene8");
                        Menus.CreditsSay(new string[] {"希望の光で満ち溢れた、イーサンが知っている世界でまた、", "新しい生活を始めるのであった。"});
                        return Yield(18, new WaitForSeconds(12));
                    case 18:
                        Menus.CreditsSay(new string[] {"最後までプレイしてくださってありがとうございました!"});
                        return Yield(19, new WaitForSeconds(4));
                    case 19:
                        // Starts the fade, the music drop and Out in one step without waiting for
                        // any of them, then ends the enumerator.
                        self.StartCoroutine_Auto(Msc.Fade(4, true));
                        MapMusic.Atenuar();
                        self.StartCoroutine_Auto(self.Out());
                        YieldDefault(1);
                        return false;
                    default:
                        return false;
                }
            }
        }
    }
    [System.Serializable]
    internal sealed partial class BadEndingTRANSGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds> {
        /// <summary>
        /// Stores the component and passes it to each new enumerator built by GetEnumerator.
        /// </summary>
        internal Endings owner;
        /// <summary>
        /// Keeps the component that GetEnumerator passes to each new enumerator.
        /// </summary>
        public BadEndingTRANSGenerator(Endings self_) => owner = self_;
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator() => new Endings.BadEndingTRANSGenerator.BadEndingTRANSEnumerator(owner);
    
        [System.Serializable]
        internal sealed partial class BadEndingTRANSEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator {
            /// <summary>
            /// These fields live on the enumerator, so scene objects, counters, colours and
            /// positions set in one MoveNext call are still there on the next.
            /// </summary>
            internal UnityEngine.GameObject sceneObject;
            internal int fadeStep;
            internal UnityEngine.Color eyeColor;
            internal float fadeAlpha;
            internal UnityEngine.Color fadeColor;
            internal UnityEngine.Vector3 scenePosition;
            internal Endings owner;
            /// <summary>
            /// Each enumerator keeps its own reference to the component, taken from the generator
            /// when it is built.
            /// </summary>
            public BadEndingTRANSEnumerator(Endings self_) => owner = self_;
        }
    }
}
