/*
 * Plays scripted ending sequences as Unity coroutines. Each generator keeps the Endings component
 * and gives it to a fresh enumerator. That enumerator's MoveNext is a state machine: on every call
 * it runs one step, stores the next state and yields a WaitForSeconds that sets the pause before
 * the following step. Steps show captions through Menus.CreditsSay, swap or overlay ending images
 * through Msc, fade GUI textures in small alpha steps and call into MapMusic. Transitions, fades
 * and Out run as separate coroutines on the owner and are not awaited, so the sequence's own waits
 * set the timing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class Endings : MonoBehaviour
{
	internal sealed partial class GoodEndingNGP_ENGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		internal sealed partial class GoodEndingNGP_ENEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Runs one narration step per call: the switch handles the current state, and Yield
			/// records the next state and returns the pause Unity waits before calling again. The
			/// waits run from the default branch's 3 s through state 26's 2 s, so owner.Out starts
			/// about 221 seconds after the first call, not counting frame rounding.
			/// </summary>
			public override bool MoveNext()
			{
				// Any state without a case, including the starting one, falls to default, so a
				// fresh enumerator waits 3 seconds before showing the first caption.
				switch (_state)
				{
					// State 1 is the finished state set by YieldDefault(1); any later call returns
					// false at once, so the coroutine stays stopped.
					case 1:
						return false;
					case 2:
						Menus.CreditsSay(new String[] {"Through many horrendous and bizarre moments, ", "Ethan finally reached his destination... " });
						return Yield(3, new UnityEngine.WaitForSeconds(8f));
					case 3:
						Menus.CreditsSay(new String[] {" finding Dr. Warren’s hideout... " });
						return Yield(4, new UnityEngine.WaitForSeconds(6f));
					case 4:
						Menus.CreditsSay(new String[] {"Warren introduced himself and with a handshake full of gratitude", " thanked Ethan for delivering the new device to him... " });
						return Yield(5, new UnityEngine.WaitForSeconds(12f));
					case 5:
						// The image is updated before the caption in the same step, so the new
						// picture and its text appear on the same frame.
						Msc.UpdateEndingTexture("NGP2", owner.gameObject);
						Menus.CreditsSay(new String[] {"There was no reason to stay in the red plane, Warren assumed his ", "assistant was devoured by the entities", " and decided to go back to the Gloom at once.  " });
						return Yield(6, new UnityEngine.WaitForSeconds(14f));
					case 6:
						// The white transition runs as its own coroutine and is not awaited; the 1
						// s wait means the image swap in state 7 happens one second into it.
						owner.StartCoroutine_Auto(Msc.ShowEndingWhiteTransition());
						// PlayOneShot on the main camera's AudioSource plays the clip over
						// whatever that source is already playing instead of replacing it.
						UnityEngine.Camera.main.audio.PlayOneShot((AudioClip)UnityEngine.Resources.Load("sounds/Electric", typeof(AudioClip)));
						return Yield(7, new UnityEngine.WaitForSeconds(1f));
					case 7:
						Msc.UpdateEndingTexture("NGP3", owner.gameObject);
						return Yield(8, new UnityEngine.WaitForSeconds(3f));
					case 8:
						Menus.CreditsSay(new String[] {"After their return, they had a very long talk about their experiences. ", "Warren explained that they spawned in the middle of the night, ", "there in the middle of a street and the agents ambushed them... " });
						return Yield(9, new UnityEngine.WaitForSeconds(17f));
					case 9:
						Menus.CreditsSay(new String[] {" they had to run as fast as they could, they got separated at that moment ", "and his companion was carrying the device..." });
						return Yield(10, new UnityEngine.WaitForSeconds(11f));
					case 10:
						Menus.CreditsSay(new String[] {"he never heard anything about Marcus after that. " });
						return Yield(11, new UnityEngine.WaitForSeconds(7f));
					case 11:
						Menus.CreditsSay(new String[] {"Warren had several years living in the gloom, ", "continuing with his research about parallel worlds and dimensional travel, ", "in one of his experiments he found the red plane and got trapped by his curiosity. " });
						return Yield(12, new UnityEngine.WaitForSeconds(18f));
					case 12:
						Menus.CreditsSay(new String[] {"As a reward for rescuing him, Warren accepted to return Ethan to the real world, ", "but the process for his return had a downside. " });
						return Yield(13, new UnityEngine.WaitForSeconds(11f));
					case 13:
						Menus.CreditsSay(new String[] {"Since his real world body was taken by another entity, the only way Ethan ", "had to return, was by taking possession of an empty body ", "of a random person around the zone where he used to live.  " });
						return Yield(14, new UnityEngine.WaitForSeconds(17f));
					case 14:
						Msc.UpdateEndingTexture("NGP4", owner.gameObject);
						Menus.CreditsSay(new String[] {"Ethan was shocked, he didn't like the idea of living in someone else's body, ", "including their identity and the life that person had, ", "not even knowing anything about their past, not even their name.  " });
						return Yield(15, new UnityEngine.WaitForSeconds(17f));
					case 15:
						Menus.CreditsSay(new String[] {"However, Ethan knew there was no other choice than that."});
						return Yield(16, new UnityEngine.WaitForSeconds(7f));
					case 16:
						Menus.CreditsSay(new String[] {"He accepted with resignation but determination, ", "and the doctor began with the preparations."});
						return Yield(17, new UnityEngine.WaitForSeconds(10f));
					case 17:
						Msc.UpdateEndingTexture("NGP5", owner.gameObject);
						Menus.CreditsSay(new String[] {"After setting up everything, Warren told Ethan it was finally the time ", "for his awakening, Warren wished him good luck and a pleasant return.  " });
						return Yield(18, new UnityEngine.WaitForSeconds(5f));
					case 18:
						// AtenuarSlow and the SetMusic call sit in separate states 5 seconds
						// apart; putting them in one state would run both on the same frame.
						MapMusic.AtenuarSlow();
						return Yield(19, new UnityEngine.WaitForSeconds(5f));
					case 19:
						// SetMusic is started as a coroutine alongside this one, and nothing here
						// waits for it to finish.
						owner.StartCoroutine_Auto(MapMusic.SetMusic("GoodEndingNGP2", 1));
						return Yield(20, new UnityEngine.WaitForSeconds(5f));
					case 20:
						// Uses the same transition, sound and 1 s wait as state 6, so the image
						// swap in state 21 is timed the same way as the one in state 7.
						owner.StartCoroutine_Auto(Msc.ShowEndingWhiteTransition());
						UnityEngine.Camera.main.audio.PlayOneShot((AudioClip)UnityEngine.Resources.Load("sounds/Electric", typeof(AudioClip)));
						return Yield(21, new UnityEngine.WaitForSeconds(1f));
					case 21:
						Msc.UpdateEndingTexture("NGP6", owner.gameObject);
						return Yield(22, new UnityEngine.WaitForSeconds(3f));
					case 22:
						Menus.CreditsSay(new String[] {"Ethan awakened... " });
						return Yield(23, new UnityEngine.WaitForSeconds(5f));
					case 23:
						Menus.CreditsSay(new String[] {"Now it was time to start over, and plan a way to recover his Mother, ", "and somehow, his authentic body."});
						return Yield(24, new UnityEngine.WaitForSeconds(12f));
					case 24:
						Menus.CreditsSay(new String[] {"He knew it was not going to be an easy task..." });
						return Yield(25, new UnityEngine.WaitForSeconds(5f));
					case 25:
						Menus.CreditsSay(new String[] {"but having reached that far and beating all obstacles in the gloom, ", " that only meant he would succeed again and have the normal ", "and happy life he had before all this tragedy." });
						return Yield(26, new UnityEngine.WaitForSeconds(16f));
					case 26:
						MapMusic.AtenuarSlow();
						return Yield(27, new UnityEngine.WaitForSeconds(2f));
					case 27:
						// Out is started rather than awaited, and YieldDefault(1) then marks this
						// enumerator finished; the return of false ends this coroutine while Out
						// keeps running on the owner.
						owner.StartCoroutine_Auto(owner.Out());
						YieldDefault(1);
						return false;
					default:
						return Yield(2, new UnityEngine.WaitForSeconds(3f));
				}
			}
		}
	}


	[Serializable]
	internal sealed class EndingTemplateGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		/// <summary>
		/// The Endings component the sequence runs on; it is passed to each enumerator so the
		/// enumerator can start coroutines on it and reach its GameObject.
		/// </summary>
		internal Endings owner;

		public EndingTemplateGenerator(Endings self_)
		{
			owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			// Every enumeration gets a fresh enumerator that starts at state 0. Starting this generator
			// again replays the whole sequence instead of resuming it.
			return new Endings.EndingTemplateGenerator.EndingTemplateEnumerator(owner);
		}
		[Serializable]
		internal sealed class EndingTemplateEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Overlay created in state 3, faded in by state 4 and destroyed in state 5. It is a
			/// field because each step runs in a separate MoveNext call.
			/// </summary>
			internal UnityEngine.GameObject overlay;

			/// <summary>
			/// Counts fade ticks: state 3 resets it to 0, state 4 adds one, and the check after the
			/// switch stops the fade at 50.
			/// </summary>
			internal int step;

			/// <summary>
			/// The colour fields are struct copies. guiTexture.color is read, its alpha changed and
			/// the whole colour written back, because the property's alpha can't be set in place.
			/// </summary>
			internal UnityEngine.Color initialColor;

			internal float nextAlpha;

			internal UnityEngine.Color nextColor;

			internal Endings owner;

			public EndingTemplateEnumerator(Endings self_)
			{
				owner = self_;
			}
			/// <summary>
			/// States 3 and 4 break out of the switch instead of returning, so the step check below
			/// it chooses between another fade tick and the ending. Trace: state 3 sets alpha 0 and
			/// step 0, then yields to 4. Each state 4 call adds 0.01 alpha and one step every 0.1
			/// s, so after 50 ticks, about 5 seconds, the overlay sits near alpha 0.5.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						Menus.CreditsSay(new String[] { string.Empty, string.Empty });
						return Yield(3, new UnityEngine.WaitForSeconds(8f));
					case 3:
						// The black transition starts as its own coroutine while, on the same
						// frame, the base image is swapped and the overlay is created on top.
						owner.StartCoroutine_Auto(Msc.ShowEndingBlackTransition());
						Msc.UpdateEndingTexture("b2", owner.gameObject);
						overlay = Msc.CreateEndingTexture("b3", 2);
						initialColor = overlay.guiTexture.color;
						// Alpha 0 makes the new overlay start invisible, so the fade begins from
						// nothing rather than from whatever alpha the texture came with.
						initialColor.a = 0;
						overlay.guiTexture.color = initialColor;
						step = 0;
						break;
					case 4:
						// Each tick reads the current alpha back from the texture and adds 0.01,
						// so any other change to that alpha between ticks would shift the final
						// value.
						nextAlpha = overlay.guiTexture.color.a + 0.01f;
						nextColor = overlay.guiTexture.color;
						nextColor.a = nextAlpha;
						overlay.guiTexture.color = nextColor;
						step++;
						break;
					case 5:
						// Runs 1.9 s after Out was started, and is the last use of the overlay
						// field before the enumerator finishes.
						UnityEngine.Object.Destroy(overlay.gameObject);
						YieldDefault(1);
						return false;
					default:
						return Yield(2, new UnityEngine.WaitForSeconds(3f));
				}
				// Only states 3 and 4 reach this check. At step 50 the fade stops,
				// MapMusic.Atenuar is called and Out starts, while the overlay stays up for
				// another 1.9 s.
				if (step < 50)
				{
					return Yield(4, new UnityEngine.WaitForSeconds(0.1f));
				}
				MapMusic.Atenuar();
				owner.StartCoroutine_Auto(owner.Out());
				return Yield(5, new UnityEngine.WaitForSeconds(1.9f));
			}
		}
	}


	[Serializable]
	internal sealed class IguanaEndingALLGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		internal Endings owner;

		public IguanaEndingALLGenerator(Endings self_)
		{
			owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			// The owner is passed on so the enumerator can start coroutines on it and change the
			// owner's own guiTexture at the end.
			return new Endings.IguanaEndingALLGenerator.IguanaEndingALLEnumerator(owner);
		}
		[Serializable]
		internal sealed class IguanaEndingALLEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Overlay faded in over the c2 image from state 3 and destroyed in state 6.
			/// </summary>
			internal UnityEngine.GameObject overlay;

			internal int step;

			internal UnityEngine.Color initialColor;

			internal float nextAlpha;

			internal UnityEngine.Color nextColor;

			/// <summary>
			/// Copy of the owner's colour, used in state 6 to set the owner's own texture to alpha
			/// 0.
			/// </summary>
			internal UnityEngine.Color finalColor;

			internal Endings owner;

			public IguanaEndingALLEnumerator(Endings self_)
			{
				owner = self_;
			}
			/// <summary>
			/// Order of steps: the default branch waits 8 s, state 2 shows image c2 for 8 s, then
			/// state 3 starts a 35-tick fade-in. Trace: 35 ticks of 0.01 every 0.1 s leave the
			/// overlay near alpha 0.35 after about 3.5 s. It holds for 4 s, then Msc.Fade(3, true)
			/// starts, and 2.99 s later state 6 cleans up.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						Msc.UpdateEndingTexture("c2", owner.gameObject);
						return Yield(3, new UnityEngine.WaitForSeconds(8f));
					case 3:
						overlay = Msc.CreateEndingTexture("NGP4", 2);
						initialColor = overlay.guiTexture.color;
						initialColor.a = 0;
						overlay.guiTexture.color = initialColor;
						// The sound plays on the same frame the invisible overlay is created, so
						// it begins with the fade rather than after it.
						UnityEngine.Camera.main.audio.PlayOneShot((AudioClip)UnityEngine.Resources.Load("sounds/EthanIguana", typeof(AudioClip)));
						step = 0;
						break;
					case 4:
						nextAlpha = overlay.guiTexture.color.a + 0.01f;
						nextColor = overlay.guiTexture.color;
						nextColor.a = nextAlpha;
						overlay.guiTexture.color = nextColor;
						step++;
						break;
					case 5:
						owner.StartCoroutine_Auto(Msc.Fade(3, true));
						// Fade is not awaited; state 6 runs 2.99 s after it is started.
						return Yield(6, new UnityEngine.WaitForSeconds(2.99f));
					case 6:
						UnityEngine.Object.Destroy(overlay.gameObject);
						// After the overlay is destroyed, the owner's own texture is set to alpha
						// 0 before Out starts.
						finalColor = owner.guiTexture.color;
						finalColor.a = 0;
						owner.guiTexture.color = finalColor;
						MapMusic.Atenuar();
						owner.StartCoroutine_Auto(owner.Out());
						YieldDefault(1);
						return false;
					default:
						return Yield(2, new UnityEngine.WaitForSeconds(8f));
				}
				// Only states 3 and 4 reach this check; state 3 leaves step at 0, so at least one
				// fade tick always follows.
				if (step < 35)
				{
					return Yield(4, new UnityEngine.WaitForSeconds(0.1f));
				}
				return Yield(5, new UnityEngine.WaitForSeconds(4f));
			}
		}
	}


	[Serializable]
	internal sealed class BadEndingESGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		internal Endings owner;

		public BadEndingESGenerator(Endings self_)
		{
			owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new Endings.BadEndingESGenerator.BadEndingESEnumerator(owner);
		}
		[Serializable]
		internal sealed class BadEndingESEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Scene object instantiated in state 7 and then recoloured and moved in state 13, so
			/// it has to persist across calls.
			/// </summary>
			internal UnityEngine.GameObject scene;

			internal int step;

			internal UnityEngine.Color eyeColor;

			internal float fadeAlpha;

			internal UnityEngine.Color fadeColor;

			/// <summary>
			/// Vector3 copy handled the same way as the colour copies: read the position, change z,
			/// write it back.
			/// </summary>
			internal Vector3 scenePosition;

			internal Endings owner;

			public BadEndingESEnumerator(Endings self_)
			{
				owner = self_;
			}
			/// <summary>
			/// State 7 creates the scene and breaks out, and each state 8 call adds one step.
			/// Before each 0.1 s wait, the check after the switch removes 0.05 from the owner's
			/// alpha. Trace: the subtraction runs at steps 0 through 19, twenty times, so an owner
			/// alpha of 1 drops to about 0 in 2 s. At step 20 the sequence instead waits 17 s
			/// before state 9's caption.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						// The eye texture held by Menus is set to alpha 0 before the first
						// caption, so it is hidden during this sequence.
						eyeColor = Menus.eyeGUI.guiTexture.color;
						eyeColor.a = 0;
						Menus.eyeGUI.guiTexture.color = eyeColor;
						Menus.CreditsSay(new String[] {"El tic tac del reloj continuó su marcha,", "sin detenerse, "});
						return Yield(3, new UnityEngine.WaitForSeconds(7f));
					case 3:
						Menus.CreditsSay(new String[] {"en un incansable paso que marcaba en los rostros de las personas ", "el inexorable poder del tiempo."});
						return Yield(4, new UnityEngine.WaitForSeconds(10f));
					case 4:
						Menus.CreditsSay(new String[] {"Muchos eventos ocurrieron y los ahorros de la familia de Ethan fueron ", " mermando y consumiéndose en un eterno cumplimiento  de cuotas ", "hasta hacerse insostenible honrar las deudas del hospital,"});
						return Yield(5, new UnityEngine.WaitForSeconds(15f));
					case 5:
						Menus.CreditsSay(new String[] {"...Ethan continuaba estancado en su mundo de tinieblas, ", "sufriendo el tormento de la vida paralela que desarrollaba en su interior,"});
						return Yield(6, new UnityEngine.WaitForSeconds(11f));
					case 6:
						Menus.CreditsSay(new String[] {"mientras que en nuestro presente su cuerpo yacía inerte,", "ante los estímulos que mecánicamente trataban de reanimarlo,", "y mantenerlo con esperanzas de despertar."});
						return Yield(7, new UnityEngine.WaitForSeconds(13f));
					case 7:
						Menus.CreditsSay(new String[] {"Solo la ventilación mecánica lo mantenía unido a la vida,  no obstante,", "al dejar de mostrar actividad cerebral y agotarse definitivamente los recursos,", "los médicos recomendaron desconectarlo y dar por finalizada su tormentosa vida."});
						// The prefab's texture is replaced right after it is instantiated, so the
						// image shown comes from the Scene1B resource rather than from the prefab.
						scene = (GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("GUI/FinalScenes", typeof(GameObject))
							, new Vector3(0.5f, 0.5f, 7f)
							, Quaternion.identity);
						scene.guiTexture.texture = (Texture2D)UnityEngine.Resources.Load("GUI/Ending/Scene1B", typeof(Texture2D));
						step = 0;
						break;
					case 8:
						step++;
						break;
					case 9:
						Menus.CreditsSay(new String[] {"El resultado fue el esperado,  las funciones vitales de Ethan cesaron", " y termino con la larga agonía de su familia,", "la cual permaneció aferrada a la esperanza."});
						return Yield(10, new UnityEngine.WaitForSeconds(13f));
					case 10:
						Menus.CreditsSay(new String[] {"no así para sus amigos, quienes con el pasar del tiempo ", "lo olvidaron y jamás volvieron a saber de él."});
						return Yield(11, new UnityEngine.WaitForSeconds(10f));
					case 11:
						Menus.CreditsSay(new String[] {"Su funeral fue caracterizado por la soledad ya que apenas su madre ", "acompañada por  su dolor y la vejez reflejada en su rostro, ", "con la desesperanza y  con el apoyo de algunos familiares..."});
						return Yield(12, new UnityEngine.WaitForSeconds(15f));
					case 12:
						Menus.CreditsSay(new String[] {"concurrieron a los actos finales de Ethan,", " en la creencia de que su espíritu se liberó en este mundo"});
						// Fade runs alongside the caption and is not awaited; state 13 follows 3.9
						// s later.
						owner.StartCoroutine_Auto(Msc.Fade(4, true));
						return Yield(13, new UnityEngine.WaitForSeconds(3.9f));
					case 13:
						// The scene is made opaque black and its z lowered from 7 to 1. Unity
						// layers GUI textures by z, so this changes where the scene is drawn among
						// them.
						scene.guiTexture.color = new UnityEngine.Color(0f, 0f, 0f, 1f);
						scenePosition = scene.guiTexture.transform.position;
						scenePosition.z = 1;
						scene.guiTexture.transform.position = scenePosition;
						return Yield(14, new UnityEngine.WaitForSeconds(7f));
					case 14:
						Menus.CreditsSay(new String[] {"en el mundo que nosotros vemos, el mundo físico que conocemos...", "¿Pero que paso en el mundo surrealista de Ethan?"});
						return Yield(15, new UnityEngine.WaitForSeconds(11f));
					case 15:
						Menus.CreditsSay(new String[] {"habrá llegado a su final o aún estará sometido al sufrimiento.", "Jamás lo sabremos... hasta que sea nuestro turno de ir a la penumbra....."});
						return Yield(16, new UnityEngine.WaitForSeconds(14f));
					case 16:
						Menus.CreditsSay(new String[] {"FIN"});
						return Yield(17, new UnityEngine.WaitForSeconds(1f));
					case 17:
						// MapMusic.Atenuar and the start of Out happen on the same frame, 1 s
						// after the final caption appears.
						MapMusic.Atenuar();
						owner.StartCoroutine_Auto(owner.Out());
						YieldDefault(1);
						return false;
					default:
						return Yield(2, new UnityEngine.WaitForSeconds(3f));
				}
				if (step < 20)
				{
					fadeAlpha = owner.guiTexture.color.a - 0.05f;
					fadeColor = owner.guiTexture.color;
					fadeColor.a = fadeAlpha;
					owner.guiTexture.color = fadeColor;
					return Yield(8, new UnityEngine.WaitForSeconds(0.1f));
				}
				return Yield(9, new UnityEngine.WaitForSeconds(17f));
			}
		}
	}


	[Serializable]
	internal sealed class GoodEndingESGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		internal Endings owner;

		public GoodEndingESGenerator(Endings self_)
		{
			owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new Endings.GoodEndingESGenerator.GoodEndingESEnumerator(owner);
		}
		[Serializable]
		internal sealed class GoodEndingESEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
		{
			internal Endings owner;

			public GoodEndingESEnumerator(Endings self_)
			{
				owner = self_;
			}
			/// <summary>
			/// A caption sequence whose pictures change through owner.ChangeFrame, with no fades or
			/// overlays, so owner is its only field. The waits run from the default branch's 3 s
			/// through state 18's 3 s, so Out starts about 189 seconds after the first call.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						Menus.CreditsSay(new String[] {"El tic tac del reloj continuó su marcha,", "sin detenerse, "});
						return Yield(3, new UnityEngine.WaitForSeconds(7f));
					case 3:
						Menus.CreditsSay(new String[] {"en un incansable paso que marcaba en los rostros de las personas ", "el inexorable poder del tiempo."});
						return Yield(4, new UnityEngine.WaitForSeconds(10f));
					case 4:
						Menus.CreditsSay(new String[] {"Muchos eventos ocurrieron y los ahorros de la familia de Ethan fueron ", "mermando y consumiéndose en un eterno cumplimiento  de cuotas ", "hasta hacerse insostenible honrar las deudas del hospital,"});
						return Yield(5, new UnityEngine.WaitForSeconds(15f));
					case 5:
						// ChangeFrame runs before the caption in the same step, so the new picture
						// and its text appear together.
						owner.ChangeFrame("Scene2");
						Menus.CreditsSay(new String[] {"...Ethan continuaba estancado en su mundo de tinieblas, ", "sufriendo el tormento de la vida paralela que desarrollaba en su interior,"});
						return Yield(6, new UnityEngine.WaitForSeconds(11f));
					case 6:
						Menus.CreditsSay(new String[] {"mientras que en nuestro presente su cuerpo yacía inerte,", "ante los estímulos que mecánicamente trataban de reanimarlo,", "y mantenerlo con esperanzas de despertar."});
						return Yield(7, new UnityEngine.WaitForSeconds(13f));
					case 7:
						Menus.CreditsSay(new String[] {"Solo la ventilación mecánica lo mantenía unido a la vida,  no obstante,", "al dejar de mostrar actividad cerebral y agotarse definitivamente los recursos,", "los médicos recomendaron desconectarlo y dar por finalizada su tormentosa vida."});
						return Yield(8, new UnityEngine.WaitForSeconds(18f));
					case 8:
						Menus.CreditsSay(new String[] {"Un grito de dolor desgarrador surgió desde lo mas profundo ", "de las entrañas de su madre,"});
						return Yield(9, new UnityEngine.WaitForSeconds(9f));
					case 9:
						owner.ChangeFrame("Scene3");
						Menus.CreditsSay(new String[] {"un grito tan profundo y tan impactante que logro trascender las barreras ", "de las dimensiones llegando a  Ethan, milagrosamente, en el ultimo segundo, ", "antes de la desconexión de los equipos que lo mantenían unido a este mundo,"});
						return Yield(10, new UnityEngine.WaitForSeconds(18f));
					case 10:
						Menus.CreditsSay(new String[] {"Ethan reaccionó y un impulso agónico de su cerebro ", "acompañado con torpes y lentos movimientos de sus dedos "});
						return Yield(11, new UnityEngine.WaitForSeconds(10f));
					case 11:
						owner.ChangeFrame("Scene4");
						Menus.CreditsSay(new String[] {"fueron percibidos por su agotada madre,", "quien en un llanto de felicidad aviso a los médicos ", "quienes reaccionaron y pudieron despertarlo."});
						return Yield(12, new UnityEngine.WaitForSeconds(14f));
					case 12:
						owner.ChangeFrame("Scene5");
						Menus.CreditsSay(new String[] {"Su mente regreso vacía y perdida,", "no reconocía ni recordaba nada, "});
						return Yield(13, new UnityEngine.WaitForSeconds(9f));
					case 13:
						owner.ChangeFrame("Scene6");
						Menus.CreditsSay(new String[] {"sin embargo muchas imágenes sombrías y de dolor venían a su mente, ", "no existía relación con el presente,  "});
						return Yield(14, new UnityEngine.WaitForSeconds(9f));
					case 14:
						Menus.CreditsSay(new String[] {"no habían rostros conocidos a su regreso, ", "no habían amigos, ni compañeros, ni familiares,"});
						return Yield(15, new UnityEngine.WaitForSeconds(11f));
					case 15:
						// This state changes the picture without a caption, so the new picture is
						// on screen alone for 3 s before the next text.
						owner.ChangeFrame("Scene7");
						return Yield(16, new UnityEngine.WaitForSeconds(3f));
					case 16:
						Menus.CreditsSay(new String[] {"solo el rostro profundo y demacrado de su madre despertaba en él alegría", " inexplicable y la confianza necesaria que lo ayudaría en un nuevo comienzo, "});
						return Yield(17, new UnityEngine.WaitForSeconds(13f));
					case 17:
						owner.ChangeFrame("Scene8");
						Menus.CreditsSay(new String[] {"en  su despertar a un mundo de luces y colores,", "un mundo donde Ethan tenia muy claro que tendría que comenzar de nuevo."});
						return Yield(18, new UnityEngine.WaitForSeconds(13f));
					case 18:
						Menus.CreditsSay(new String[] {"Gracias por jugar!"});
						return Yield(19, new UnityEngine.WaitForSeconds(3f));
					case 19:
						// Out is started and the enumerator is finished in the same step; this
						// sequence creates no objects, so there is nothing to destroy first.
						owner.StartCoroutine_Auto(owner.Out());
						YieldDefault(1);
						return false;
					default:
						return Yield(2, new UnityEngine.WaitForSeconds(3f));
				}
			}
		}
	}


	[Serializable]
	internal sealed partial class BadEndingB_ESGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		/// <summary>
		/// This holds the Endings component given at construction and passes it to each new enumerator.
		/// </summary>
		internal Endings owner;

		public BadEndingB_ESGenerator(Endings self_)
		{
			owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			// Returns a new enumerator bound to the same owner, so each enumeration starts its own
			// run.
			return new Endings.BadEndingB_ESGenerator.BadEndingB_ESEnumerator(owner);
		}
		[Serializable]
		internal sealed partial class BadEndingB_ESEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// These fields live on the enumerator, so they keep their values between MoveNext
			/// calls, and each enumerator from GetEnumerator has its own set.
			/// </summary>
			internal UnityEngine.GameObject endTexture;

			internal int fadeStep;

			internal UnityEngine.Color startColor;

			internal float fadeAlpha;

			internal UnityEngine.Color fadeColor;

			internal Endings owner;

			public BadEndingB_ESEnumerator(Endings self_)
			{
				owner = self_;
			}
		}
	}
}
