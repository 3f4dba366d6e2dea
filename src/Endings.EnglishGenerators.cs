/*
 * Scripted end-of-game credit sequences for the Endings component, each written as a Boo generator
 * whose enumerator runs as a hand-written state machine. Unity drives an enumerator by calling
 * MoveNext once per yielded WaitForSeconds. Each call reads _state, shows one block of narration
 * through Menus.CreditsSay, and may swap ending images, play sounds or change music. It then calls
 * Yield with the next state and the wait before that state runs. State 0, and any unrecognised
 * state, waits 3 seconds before the first text; state 1 is terminal. Each MoveNext here finishes
 * by starting Out as a separate coroutine on the Endings instance; three narrate in English and
 * one in Polish.
 */
using UnityEngine;
using System.Collections;

public partial class Endings : MonoBehaviour {
	
	internal sealed partial class GoodEndingNGP_PLGenerator : Boo.Lang.GenericGenerator<WaitForSeconds> {
		
		internal sealed partial class GoodEndingNGP_PLEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			
			/// <summary>
			/// Advances the Polish sequence one step per call, with images NGP2 to NGP6 shown on
			/// owner's GameObject along the way. Total time is the sum of the waits: 3 s of entry
			/// plus the 25 later waits gives about 186 s from the first MoveNext to the start of
			/// Out in state 27, not counting frame delays.
			/// </summary>
			public override bool MoveNext() {
				
				switch (_state) {
					// State 1 is reached only through YieldDefault(1) at the end, so any call
					// after completion returns false and does nothing else.
					case 1:
						return false;
					
					case 2:
						Menus.CreditsSay(new string[] {
							"Po wielu dziwacznych i przerażających przygodach, ",
							"Ethan osiągnął cel... "
						});
						// The wait passed to Yield is the delay before the next state's block is
						// shown, so each number sets how long this text has before the next step.
						return Yield(3, new WaitForSeconds(8));
					
					case 3:
						Menus.CreditsSay(new string[] {
							" znalezienie kryjówki Dr. Warrena... "
						});
						return Yield(4, new WaitForSeconds(6));
					
					case 4:
						Menus.CreditsSay(new string[] {
							"Warren przedstawił się i uścisnął chłopcu dłoń",
							" oraz podziękował mu za dostarczenie urządzenia... "
						});
						return Yield(5, new WaitForSeconds(10));
					
					case 5:
						// The image swap and the text happen in the same step, so the NGP2 image
						// and this block appear together.
						Msc.UpdateEndingTexture("NGP2", this.owner.gameObject);
						Menus.CreditsSay(new string[] {
							"Nie było już sensu pozostawania w czerwonym wymiarze, Warren założył ",
							"że Marcusa pochłonęły złe istoty",
							" i postanowił wrócić do mroku.  "
						});
						return Yield(6, new WaitForSeconds(13));
					
					case 6:
						// The white transition is started as its own coroutine on owner, so this
						// sequence does not wait for it. State 7 swaps to NGP3 one second after it
						// starts. Camera.main and its audio source must exist here, or the next
						// line throws.
						this.owner.StartCoroutine_Auto(Msc.ShowEndingWhiteTransition());
						Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/Electric", typeof(AudioClip)));
						return Yield(7, new WaitForSeconds(1));
					
					case 7:
						Msc.UpdateEndingTexture("NGP3", this.owner.gameObject);
						return Yield(8, new WaitForSeconds(3));
					
					case 8:
						Menus.CreditsSay(new string[] {
							"Po powrocie, bohaterowie rozmawiali o swych przeżyciach. ",
							"Warren wyjaśnił że podczas podróży, ",
							"trafił na agentów, którzy złapali go i Marcusa w zasadzkę... "
						});
						return Yield(9, new WaitForSeconds(14));
					
					case 9:
						Menus.CreditsSay(new string[] {
							" biegli ile sił w nogach, rozdzielili się ",
							"a jego asystent uciekł z urządzeniem..."
						});
						return Yield(10, new WaitForSeconds(9));
					
					case 10:
						Menus.CreditsSay(new string[] {
							"po którym słuch zaginął. "
						});
						return Yield(11, new WaitForSeconds(6));
					
					case 11:
						Menus.CreditsSay(new string[] {
							"Warren żył kilka lat w mroku, ",
							"prowadząc badania o podróżach międzywymiarowych, ",
							"podczas podróży do czerwonego wymiaru został uwięziony przez swą ciekawość. "
						});
						return Yield(12, new WaitForSeconds(15));
					
					case 12:
						Menus.CreditsSay(new string[] {
							"Jako nagrodę za ocalenie, Warren zgodził się przywrócić Ethana do życia, ",
							"ale miało to swoją wadę. "
						});
						return Yield(13, new WaitForSeconds(10));
					
					case 13:
						Menus.CreditsSay(new string[] {
							"Ciało Ethana opanowała inna istota, więc chłopak ",
							"musiał powrócić w innym ciele ",
							"obcej osoby żyjącej w jego otoczeniu.  "
						});
						return Yield(14, new WaitForSeconds(12));
					
					case 14:
						Msc.UpdateEndingTexture("NGP4", this.owner.gameObject);
						Menus.CreditsSay(new string[] {
							"Ethan był w szoku, nie podobał mu się ten pomysł, ",
							"nie chciał być inną osobą, ",
							"nie znając jej przeszłości ani imienia.  "
						});
						return Yield(15, new WaitForSeconds(12));
					
					case 15:
						Menus.CreditsSay(new string[] {
							"Nie miał jednak innego wyboru."
						});
						return Yield(16, new WaitForSeconds(5));
					
					case 16:
						Menus.CreditsSay(new string[] {
							"Zgodził się na propozycję, ",
							"a doktor zaczął przygotowania."
						});
						return Yield(17, new WaitForSeconds(8));
					
					case 17:
						Msc.UpdateEndingTexture("NGP5", this.owner.gameObject);
						Menus.CreditsSay(new string[] {
							"Gdy wszystko było już gotowe, Warren ",
							"dał znak i pożegnał się z Ethanem, życząc mu powodzenia i szczęśliwego powrotu, "
						});
						return Yield(18, new WaitForSeconds(4));
					
					case 18:
						// Music is lowered with AtenuarSlow, and 5 s later state 19 starts
						// GoodEndingNGP2 through SetMusic.
						MapMusic.AtenuarSlow();
						return Yield(19, new WaitForSeconds(5));
					
					case 19:
						// SetMusic runs as its own coroutine on owner, so it continues after this
						// sequence ends.
						this.owner.StartCoroutine_Auto(MapMusic.SetMusic("GoodEndingNGP2", 1));
						return Yield(20, new WaitForSeconds(4));
					
					case 20:
						// Repeats the pairing of states 6 and 7: a white transition plus the
						// Electric clip, then NGP6 one second later in state 21.
						this.owner.StartCoroutine_Auto(Msc.ShowEndingWhiteTransition());
						Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/Electric", typeof(AudioClip)));
						return Yield(21, new WaitForSeconds(1));
					
					case 21:
						Msc.UpdateEndingTexture("NGP6", this.owner.gameObject);
						return Yield(22, new WaitForSeconds(3));
					
					case 22:
						Menus.CreditsSay(new string[] {
							"Ethan zbudził się... "
						});
						return Yield(23, new WaitForSeconds(5));
					
					case 23:
						Menus.CreditsSay(new string[] {
							"Nadszedł czas na nowe życie, plan odzyskania matki, ",
							" i pierwotnego ciała."
						});
						return Yield(24, new WaitForSeconds(10));
					
					case 24:
						Menus.CreditsSay(new string[] {
							"Wiedział, że nie będzie to łatwe zadanie..."
						});
						return Yield(25, new WaitForSeconds(5));
					
					case 25:
						Menus.CreditsSay(new string[] {
							"Ale po tym, co przeżył w mroku, ",
							"wierzył, że mu uda mu się odzyskać dawne ",
							"szczęśliwe życie sprzed tragedii."
						});
						return Yield(26, new WaitForSeconds(12));
					
					case 26:
						// Second AtenuarSlow call, 2 s before Out is started in state 27.
						MapMusic.AtenuarSlow();
						return Yield(27, new WaitForSeconds(2));
					
					case 27:
						this.owner.StartCoroutine_Auto(this.owner.Out());
						// YieldDefault(1) marks the generator finished, and returning false ends
						// this coroutine on this step. Out keeps running because it was started on
						// owner.
						YieldDefault(1);
						return false;
					
					// Entry point. The first MoveNext only waits 3 s, and an unexpected _state
					// value also lands here and re-enters at state 2 instead of ending.
					case 0:
					default:
						return Yield(2, new WaitForSeconds(3));
				}
			}
		}
	}
	
	/// <summary>
	/// Generator for the English bad ending; it only stores the Endings instance and builds
	/// enumerators that carry it.
	/// </summary>
	[System.Serializable]
	internal sealed class BadEndingENGenerator : Boo.Lang.GenericGenerator<WaitForSeconds> {
		
		/// <summary>
		/// Endings instance handed to every enumerator this generator creates.
		/// </summary>
		internal Endings endings;
		
		public BadEndingENGenerator(Endings self_) {
			this.endings = self_;
		}
		
		/// <summary>
		/// Each call builds a new enumerator, so the sequence runs from that enumerator's own
		/// initial state rather than resuming an earlier run.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() {
			return new Endings.BadEndingENGenerator.BadEndingENEnumerator(this.endings);
		}
		
		[System.Serializable]
		internal sealed class BadEndingENEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			
			/// <summary>
			/// FinalScenes instance created in state 7 and changed again in state 12; state 12
			/// relies on state 7 having assigned it first.
			/// </summary>
			internal UnityEngine.GameObject sceneObject;
			
			/// <summary>
			/// Counts FadeOut passes in the state 7 to 8 loop and is reset to 0 in state 7.
			/// </summary>
			internal int fadeStep;
			
			/// <summary>
			/// Color is a struct, so the alpha is changed on this copy and then written back to
			/// Menus.eyeGUI's texture.
			/// </summary>
			internal UnityEngine.Color eyeColor;
			
			/// <summary>
			/// Alpha computed by FadeOut before it is stored into fadeColor.
			/// </summary>
			internal float fadeAlpha;
			
			/// <summary>
			/// Working copy of endings.guiTexture.color, needed because a struct property cannot be
			/// changed in place.
			/// </summary>
			internal UnityEngine.Color fadeColor;
			
			/// <summary>
			/// Copy of sceneObject's position, used with the same copy, modify and write pattern to
			/// change only z in state 12.
			/// </summary>
			internal UnityEngine.Vector3 scenePosition;
			
			internal Endings endings;
			
			public BadEndingENEnumerator(Endings self_) {
				this.endings = self_;
			}
			
			/// <summary>
			/// Lowers the alpha of endings.guiTexture, the Endings object's own texture and not
			/// sceneObject, by 0.05 and always yields state 8 after 0.1 s. It is called once from
			/// state 7 and again from state 8 while fadeStep is under 20, so it runs 20 times. That
			/// is 20 × 0.05 = 1.0 of alpha, for example 1 down to 0 over about 2 s; no clamp is
			/// applied.
			/// </summary>
			private bool FadeOut() {
				this.fadeAlpha = this.endings.guiTexture.color.a - 0.05f;
				this.fadeColor = this.endings.guiTexture.color;
				this.fadeColor.a = this.fadeAlpha;
				this.endings.guiTexture.color = this.fadeColor;
				return Yield(8, new WaitForSeconds(0.1f));
			}
			
			public override bool MoveNext() {
				
				switch (_state) {
					case 1:
						return false;
					
					case 2:
						// Hides Menus.eyeGUI by setting its alpha to 0 before the first text
						// appears.
						this.eyeColor = Menus.eyeGUI.guiTexture.color;
						this.eyeColor.a = 0;
						Menus.eyeGUI.guiTexture.color = this.eyeColor;
						Menus.CreditsSay(new string[] {
							"The tick tock of the clock continued its march,",
							"without stopping, "
						});
						return Yield(3, new WaitForSeconds(8));
					
					case 3:
						Menus.CreditsSay(new string[] {
							"at a relentless pace that showed the inexorable power of time ",
							"on the face of the people."
						});
						return Yield(4, new WaitForSeconds(8));
					
					case 4:
						// playerName is read when this step runs, not when the enumerator is
						// created; a null name concatenates as an empty string.
						Menus.CreditsSay(new string[] {
							"Many events happened and " + this.endings.playerName + " family savings decreased",
							"paying the expensive hospital fees",
							"until it became untenable,"
						});
						return Yield(5, new WaitForSeconds(11));
					
					case 5:
						Menus.CreditsSay(new string[] {
							"..." + this.endings.playerName + " continued being stuck in his world of darkness,",
							"suffering the torment of the parallel life he had,"
						});
						return Yield(6, new WaitForSeconds(10));
					
					case 6:
						Menus.CreditsSay(new string[] {
							"while in our presence his body lied inert,",
							" to the stimuli that continually tried to reanimate him,",
							" keeping alive the hope of waking him up."
						});
						return Yield(7, new WaitForSeconds(11));
					
					case 7:
						Menus.CreditsSay(new string[] {
							"Only the medical equipment kept him tied to life. However,",
							"when his brain stopped showing activity and with all family’s savings depleted,",
							"the doctors recommended disconnecting him, ending his suffering..."
						});
						// Loads the GUI/FinalScenes prefab, places it at (0.5, 0.5, 7) and gives
						// it the Scene1B texture; state 12 later moves it to z 1.
						this.sceneObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.GameObject)Resources.Load("GUI/FinalScenes", typeof(UnityEngine.GameObject)), new UnityEngine.Vector3(0.5f, 0.5f, 7f), Quaternion.identity);
						this.sceneObject.guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/Scene1B", typeof(Texture2D));
						this.fadeStep = 0;
						// fadeStep must be 0 before entering the loop so that it runs the full 20
						// passes.
						return FadeOut();
					
					case 8:
						this.fadeStep++;
						// fadeStep goes 1, 2, … and reaches 20 on the twentieth visit to state 8;
						// that visit leaves the loop and waits 14 s.
						if (this.fadeStep < 20) {
							return FadeOut();
						}
						return Yield(9, new WaitForSeconds(14));
					
					case 9:
						Menus.CreditsSay(new string[] {
							"The results were as expected, " + this.endings.playerName + "'s vital functions ceased",
							" shattering all the hope, and ending his mother's agony."
						});
						return Yield(10, new WaitForSeconds(11));
					
					case 10:
						Menus.CreditsSay(new string[] {
							"On the other hand, his friends eventually forgot him",
							"... and never heard of him again."
						});
						return Yield(11, new WaitForSeconds(9));
					
					case 11:
						Menus.CreditsSay(new string[] {
							"His funeral was lonely as only his mother and some relatives attended",
							" believing his soul was finally free on this world,"
						});
						// Msc.Fade runs on the Endings object in parallel. The 3.9 s wait is 0.1
						// under the 4 passed to it, so state 12 acts just before that value
						// elapses.
						this.endings.StartCoroutine_Auto(Msc.Fade(4, true));
						return Yield(12, new WaitForSeconds(3.9f));
					
					case 12:
						// Turns sceneObject's texture opaque black, then moves it from z 7 to z 1
						// with only z changed.
						this.sceneObject.guiTexture.color = new UnityEngine.Color(0f, 0f, 0f, 1f);
						this.scenePosition = this.sceneObject.guiTexture.transform.position;
						this.scenePosition.z = 1;
						this.sceneObject.guiTexture.transform.position = this.scenePosition;
						return Yield(13, new WaitForSeconds(7));
					
					case 13:
						Menus.CreditsSay(new string[] {
							"the world we can see, the physical world we all know about...",
							"But what happened on " + this.endings.playerName + "'s gloomy world?"
						});
						return Yield(14, new WaitForSeconds(9));
					
					case 14:
						Menus.CreditsSay(new string[] {
							"Has it really ended or is he still suffering there?",
							"We will never know... until its our turn to go there....."
						});
						return Yield(15, new WaitForSeconds(9));
					
					case 15:
						Menus.CreditsSay(new string[] {
							"THE END"
						});
						return Yield(16, new WaitForSeconds(1));
					
					case 16:
						// Uses Atenuar, not AtenuarSlow, in the same step that Out is started.
						MapMusic.Atenuar();
						this.endings.StartCoroutine_Auto(this.endings.Out());
						YieldDefault(1);
						return false;
					
					case 0:
					default:
						// Logs once on entry, then waits 3 s before the first text.
						UnityEngine.Debug.Log("Entro en bad");
						return Yield(2, new WaitForSeconds(3));
				}
			}
		}
	}
	
	/// <summary>
	/// Generator for the English good ending; like the others, it only passes the Endings instance
	/// to each new enumerator.
	/// </summary>
	[System.Serializable]
	internal sealed class GoodEndingENGenerator : Boo.Lang.GenericGenerator<WaitForSeconds> {
		
		internal Endings endings;
		
		public GoodEndingENGenerator(Endings self_) {
			this.endings = self_;
		}
		
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() {
			return new Endings.GoodEndingENGenerator.GoodEndingENEnumerator(this.endings);
		}
		
		[System.Serializable]
		internal sealed class GoodEndingENEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			
			internal Endings endings;
			
			public GoodEndingENEnumerator(Endings self_) {
				this.endings = self_;
			}
			
			/// <summary>
			/// States 2 to 7 narrate nearly the same text as the bad ending, then the story
			/// branches. Images change through endings.ChangeFrame from Scene2 to Scene8 instead of
			/// a FinalScenes object. The waits add up to about 163 s before Out starts in state 19.
			/// </summary>
			public override bool MoveNext() {
				
				switch (_state) {
					case 1:
						return false;
					
					case 2:
						Menus.CreditsSay(new string[] {
							"The tick tock of the clock continued its march,",
							"without stopping, "
						});
						return Yield(3, new WaitForSeconds(8));
					
					case 3:
						Menus.CreditsSay(new string[] {
							"at a relentless pace that showed the inexorable power of time ",
							"on the face of the people."
						});
						return Yield(4, new WaitForSeconds(8));
					
					case 4:
						Menus.CreditsSay(new string[] {
							"Many events happened and " + this.endings.playerName + " family savings decreased",
							"paying the expensive hospital fees",
							"until it became untenable,"
						});
						return Yield(5, new WaitForSeconds(11));
					
					case 5:
						// The frame change and the text happen in the same step, so Scene2 appears
						// with this block.
						this.endings.ChangeFrame("Scene2");
						Menus.CreditsSay(new string[] {
							"..." + this.endings.playerName + " continued being stuck in his world of darkness,",
							"suffering the torment of the parallel life he had,"
						});
						return Yield(6, new WaitForSeconds(10));
					
					case 6:
						Menus.CreditsSay(new string[] {
							"while in our present his body lied inert,",
							" to the stimuli that continually tried to reanimate him,",
							" keeping alive the hope of waking him up."
						});
						return Yield(7, new WaitForSeconds(11));
					
					case 7:
						Menus.CreditsSay(new string[] {
							"Only the medical equipment kept him tied to life. However,",
							"when his brain stopped showing activity, and with all family’s savings depleted,",
							"the doctors recommended disconnecting him, ending his suffering..."
						});
						return Yield(8, new WaitForSeconds(16));
					
					case 8:
						Menus.CreditsSay(new string[] {
							"A heartbreaking cry full of distress came from the deepest",
							"of his mother’s entrails,"
						});
						return Yield(9, new WaitForSeconds(8));
					
					case 9:
						// Scene3 appears with this block, which includes playerName read at this
						// moment.
						this.endings.ChangeFrame("Scene3");
						Menus.CreditsSay(new string[] {
							"a cry so deep that it transcended the barriers of dimensions, reaching " + this.endings.playerName,
							"miraculously, in the last second,",
							"before disconnecting the machines that kept him tied to this world,"
						});
						return Yield(10, new WaitForSeconds(14));
					
					case 10:
						Menus.CreditsSay(new string[] {
							this.endings.playerName + " reacted, and with a weak impulse from his brain",
							"followed by a faint and sloppy movement of his fingers,"
						});
						return Yield(11, new WaitForSeconds(9));
					
					case 11:
						this.endings.ChangeFrame("Scene4");
						Menus.CreditsSay(new string[] {
							"his tired mother noticed and told the doctors,",
							"and they could finally wake him up."
						});
						return Yield(12, new WaitForSeconds(8));
					
					case 12:
						this.endings.ChangeFrame("Scene5");
						Menus.CreditsSay(new string[] {
							"His mind came back hollow and lost,",
							"he couldn’t recognize or remember anything, "
						});
						return Yield(13, new WaitForSeconds(9));
					
					case 13:
						this.endings.ChangeFrame("Scene6");
						Menus.CreditsSay(new string[] {
							"many blurry and painful images came to his mind,",
							"however, there was no relation with the present, "
						});
						return Yield(14, new WaitForSeconds(9));
					
					case 14:
						Menus.CreditsSay(new string[] {
							"no familiar faces, there were no friends or relatives,... "
						});
						return Yield(15, new WaitForSeconds(7));
					
					case 15:
						// This step changes only the frame and waits 3 s, so Scene7 is seen with
						// no new text before state 16.
						this.endings.ChangeFrame("Scene7");
						return Yield(16, new WaitForSeconds(3));
					
					case 16:
						Menus.CreditsSay(new string[] {
							"Only the deep and emaciated face of his mother woke on him",
							"an unexplainable joy and confidence, helping him on his new beginning,... "
						});
						return Yield(17, new WaitForSeconds(13));
					
					case 17:
						this.endings.ChangeFrame("Scene8");
						Menus.CreditsSay(new string[] {
							"...on his awakening to a world full of light and,",
							"a world where " + this.endings.playerName + " knew, he would have to start again."
						});
						return Yield(18, new WaitForSeconds(13));
					
					case 18:
						Menus.CreditsSay(new string[] {
							"Thanks for playing!"
						});
						return Yield(19, new WaitForSeconds(3));
					
					case 19:
						// Out starts 3 s after the closing line; this sequence makes no music
						// calls.
						this.endings.StartCoroutine_Auto(this.endings.Out());
						YieldDefault(1);
						return false;
					
					case 0:
					default:
						return Yield(2, new WaitForSeconds(3));
				}
			}
		}
	}
	
	/// <summary>
	/// Generator for the alternate English bad ending, which fades in the b3 image and destroys it
	/// after Out has started.
	/// </summary>
	[System.Serializable]
	internal sealed class BadEndingB_ENGenerator : Boo.Lang.GenericGenerator<WaitForSeconds> {
		
		internal Endings endings;
		
		public BadEndingB_ENGenerator(Endings self_) {
			this.endings = self_;
		}
		
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() {
			return new Endings.BadEndingB_ENGenerator.BadEndingB_ENEnumerator(this.endings);
		}
		
		[System.Serializable]
		internal sealed class BadEndingB_ENEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			
			/// <summary>
			/// GameObject returned by Msc.CreateEndingTexture in state 12, faded in by state 13 and
			/// destroyed in state 15.
			/// </summary>
			internal UnityEngine.GameObject endTexture;
			
			/// <summary>
			/// Counts passes of the fade-in loop in state 13 and is reset to 0 in state 12.
			/// </summary>
			internal int fadeStep;
			
			/// <summary>
			/// Copy of the new texture's colour with its alpha set to 0, so the fade-in starts from
			/// fully transparent.
			/// </summary>
			internal UnityEngine.Color startColor;
			
			/// <summary>
			/// Alpha computed on each fade-in pass.
			/// </summary>
			internal float fadeAlpha;
			
			/// <summary>
			/// Working copy of endTexture's colour, written back after its alpha changes.
			/// </summary>
			internal UnityEngine.Color fadeColor;
			
			internal Endings endings;
			
			public BadEndingB_ENEnumerator(Endings self_) {
				this.endings = self_;
			}
			
			public override bool MoveNext() {
				
				switch (_state) {
					case 1:
						return false;
					
					case 2:
						Menus.CreditsSay(new string[] {
							"About a week passed...      ",
							"since Ethan finally left that sad and obscure hospital."
						});
						return Yield(3, new WaitForSeconds(8));
					
					case 3:
						Menus.CreditsSay(new string[] {
							"his mother was overjoyed when the doctors gave her the news about his return."
						});
						return Yield(4, new WaitForSeconds(8));
					
					case 4:
						Menus.CreditsSay(new string[] {
							"Ethan was acting weirder than usual, he barely said ",
							" a word and with a different voice tone each time he had to answer anything....  "
						});
						return Yield(5, new WaitForSeconds(13));
					
					case 5:
						Menus.CreditsSay(new string[] {
							"he seemed unsure and confused, but the doctors told his mother it could be a ",
							"temporal personality disorder due to brain surgery post-effects.   "
						});
						return Yield(6, new WaitForSeconds(13));
					
					case 6:
						// The black transition runs as a parallel coroutine, and one second later
						// state 7 swaps the ending image to b2 on the Endings GameObject.
						this.endings.StartCoroutine_Auto(Msc.ShowEndingBlackTransition());
						return Yield(7, new WaitForSeconds(1));
					
					case 7:
						Msc.UpdateEndingTexture("b2", this.endings.gameObject);
						return Yield(8, new WaitForSeconds(2));
					
					case 8:
						Menus.CreditsSay(new string[] {
							"It was a normal day, Ethan was dinning.  "
						});
						return Yield(9, new WaitForSeconds(5));
					
					case 9:
						Menus.CreditsSay(new string[] {
							"his mother was disconcerted about his new personality... "
						});
						return Yield(10, new WaitForSeconds(7));
					
					case 10:
						Menus.CreditsSay(new string[] {
							"but very happy at the same time because the nightmare was finally over and she ",
							"believed he was going to be the same Ethan as before in the coming days."
						});
						return Yield(11, new WaitForSeconds(17));
					
					case 11:
						Menus.CreditsSay(new string[] {
							"Unfortunately for her, she would never know the truth,    ",
							"that the old Ethan was never going to return...      "
						});
						return Yield(12, new WaitForSeconds(3));
					
					case 12:
						// Creates the b3 image and makes it fully transparent before the fade-in;
						// the 2 is passed through as it stands.
						this.endTexture = Msc.CreateEndingTexture("b3", 2);
						this.startColor = this.endTexture.guiTexture.color;
						this.startColor.a = 0;
						this.endTexture.guiTexture.color = this.startColor;
						this.fadeStep = 0;
						return Yield(13, new WaitForSeconds(0.1f));
					
					case 13:
						// Each pass adds 0.01 alpha and re-yields state 13 every 0.1 s. fadeStep
						// runs 1 to 50, so 50 passes raise alpha from 0 to about 0.5 over about 5
						// s, and the loop leaves the image half transparent.
						this.fadeAlpha = this.endTexture.guiTexture.color.a + 0.01f;
						this.fadeColor = this.endTexture.guiTexture.color;
						this.fadeColor.a = this.fadeAlpha;
						this.endTexture.guiTexture.color = this.fadeColor;
						this.fadeStep++;
						if (this.fadeStep < 50) {
							return Yield(13, new WaitForSeconds(0.1f));
						}
						Menus.CreditsSay(new string[] {
							" ...because he is no longer among us..."
						});
						return Yield(14, new WaitForSeconds(5));
					
					case 14:
						MapMusic.AtenuarSlow();
						// Out starts here, 3.9 s before the image is destroyed, so unlike the
						// other sequences Out is not the final step.
						this.endings.StartCoroutine_Auto(this.endings.Out());
						return Yield(15, new WaitForSeconds(3.9f));
					
					case 15:
						// endTexture is assigned only in state 12, so this step depends on the
						// states running in order; destroying it removes the b3 image.
						UnityEngine.Object.Destroy(this.endTexture.gameObject);
						YieldDefault(1);
						return false;
					
					case 0:
					default:
						return Yield(2, new WaitForSeconds(3));
				}
			}
		}
	}
	
	[System.Serializable]
	internal sealed partial class GoodEndingNGP_ENGenerator : Boo.Lang.GenericGenerator<WaitForSeconds> {
		
		/// <summary>
		/// Endings instance passed to every enumerator this generator creates.
		/// </summary>
		internal Endings owner;
		
		public GoodEndingNGP_ENGenerator(Endings self_) {
			this.owner = self_;
		}
		
		/// <summary>
		/// Returns a new enumerator carrying owner on each call.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() {
			return new Endings.GoodEndingNGP_ENGenerator.GoodEndingNGP_ENEnumerator(this.owner);
		}
		
		[System.Serializable]
		internal sealed partial class GoodEndingNGP_ENEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			
			/// <summary>
			/// Endings instance this enumerator acts on, set once by the constructor.
			/// </summary>
			internal Endings owner;
			
			public GoodEndingNGP_ENEnumerator(Endings self_) {
				this.owner = self_;
			}
		}
	}
}
