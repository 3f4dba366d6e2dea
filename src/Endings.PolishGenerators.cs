/*
 * Plays scripted ending sequences as Unity coroutines on an Endings component. Each generator
 * keeps the Endings owner and gives out a new enumerator bound to it. Each enumerator's MoveNext
 * is a switch on _state: one case shows narration through Menus.CreditsSay, and may swap a
 * picture, start a transition or change music. It then returns Yield with the next state and a
 * WaitForSeconds for Unity to wait on before calling again. The first call has _state 0 and lands
 * in the default branch; state 1 returns false to end the sequence. The four sequences whose
 * MoveNext is here finish by starting owner.Out as a separate coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

public partial class Endings : MonoBehaviour
{
	internal sealed partial class GoodEndingNGP_TKGenerator : GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class GoodEndingNGP_TKEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Runs one state per call, so the order of the cases is the order of the sequence; a
			/// state reached again after an interruption would simply repeat its own step.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				// Only YieldDefault(1) at the end sets this state, so any call after the sequence
				// is over returns false and Unity stops the coroutine.
				case 1:
					return false;
				case 2:
					Menus.CreditsSay("Çok fazla tuhaf ve korkunç andan sonra ", "Ethan sonunda gideceği yere ulaştı... ");
					return Yield(3, new WaitForSeconds(8f));
				case 3:
					Menus.CreditsSay(" Dr. Warren'ın gizli yerini buldu... ");
					return Yield(4, new WaitForSeconds(6f));
				case 4:
					Menus.CreditsSay("Warren kendini tanıttı ve Ethan cihazını geri getirdiği için", " onun elini minnettarlıkla sıktı ve teşekkür etti... ");
					return Yield(5, new WaitForSeconds(11f));
				case 5:
					// The picture is changed to NGP2 on the owner's object together with this
					// line, and both stay for 15 seconds.
					Msc.UpdateEndingTexture("NGP2", owner.gameObject);
					Menus.CreditsSay("Kırmızı Bölge'de daha fazla kalmanın bir anlamı yoktu. Warren'ın düşüncesine ", " göre asistanı oradaki varlıklar tarafından yok edilmişti", " ve Gloom'a bir an önce dönmelerine karar verdi.  ");
					return Yield(6, new WaitForSeconds(15f));
				case 6:
					// The transition runs as its own coroutine so this sequence keeps going, and
					// the sound plays once over it; the picture is swapped one second later, in
					// state 7.
					owner.StartCoroutine_Auto(Msc.ShowEndingWhiteTransition());
					Camera.main.GetComponent<AudioSource>().PlayOneShot((AudioClip)Resources.Load("sounds/Electric", typeof(AudioClip)));
					return Yield(7, new WaitForSeconds(1f));
				case 7:
					Msc.UpdateEndingTexture("NGP3", owner.gameObject);
					return Yield(8, new WaitForSeconds(3f));
				case 8:
					Menus.CreditsSay("Döndüklerinde, edindikleri tecrübelerle ilgili uzun uzun konuştular. ", "Warren, ona gece yarısı bir sokağın ortasına ışınlandıklarını ve ", "ajanların onları pusuya düşürdüğünü anlattı. ");
					return Yield(9, new WaitForSeconds(15f));
				case 9:
					Menus.CreditsSay("Mümkün olduğunca hızlı kaçmaları gerekmişti ve o sırada birbirlerinden ", "ayrılmışlardı ve cihazı da yol arkadaşı taşıyordu.");
					return Yield(10, new WaitForSeconds(9f));
				case 10:
					Menus.CreditsSay("Bu olaydan sonra Marcus'tan hiç haber alamamıştı. ");
					return Yield(11, new WaitForSeconds(6f));
				case 11:
					Menus.CreditsSay("Warren'ın Gloom'da seneleri geçmişti ve bu süre zarfında paralel", " dünyalar ve boyutlar arası yolculukla ilgili araştırmalarını devam ettirmişti. ", "Deneylerinden birinde Kırmızı Bölge'yi keşfetmiş ve merakının kurbanı olmuştu. ");
					return Yield(12, new WaitForSeconds(17f));
				case 12:
					Menus.CreditsSay("Onu kurtarmasının karşılığı olarak, Warren, Ethan'ı gerçek dünyaya döndürmeyi ", "kabul etti fakat bu işlemin bir sakıncası vardı. ");
					return Yield(13, new WaitForSeconds(11f));
				case 13:
					Menus.CreditsSay("Gerçek dünyadaki vücudu başka bir varlık tarafından ele geçirildiği için, ", "Ethan'ın tek dönüş seçeneği, gerçek dünyada yaşadığı çevreden ", "herhangi boş bir bedeni sahiplenmesiydi.  ");
					return Yield(14, new WaitForSeconds(14f));
				case 14:
					Msc.UpdateEndingTexture("NGP4", owner.gameObject);
					Menus.CreditsSay("Ethan şoktaydı. ", "Geçmişini, kimliğini ve hatta adını bile bilmediği birinin bedeninde", "yaşama fikri hiç hoşuna gitmemişti.  ");
					return Yield(15, new WaitForSeconds(11f));
				case 15:
					Menus.CreditsSay("Yine de Ethan başka seçeneği olmadığının farkındaydı.");
					return Yield(16, new WaitForSeconds(6f));
				case 16:
					Menus.CreditsSay("Bu boyun eğmeyi kendinden emin bir şekilde kabul etti ", "ve doktor hazırlıklara başladı.");
					return Yield(17, new WaitForSeconds(8f));
				case 17:
					Msc.UpdateEndingTexture("NGP5", owner.gameObject);
					Menus.CreditsSay("Her şey hazır hale geldikten sonra Warren Ethan'a sonunda uyanmak için", "zamanın geldiğini haber verdi ve ona iyi şanslar diledi.  ");
					return Yield(18, new WaitForSeconds(4f));
				case 18:
					// Music is lowered here, and SetMusic is started 5 seconds later in state 19
					// as a coroutine on the owner, beside this one.
					MapMusic.AtenuarSlow();
					return Yield(19, new WaitForSeconds(5f));
				case 19:
					owner.StartCoroutine_Auto(MapMusic.SetMusic("GoodEndingNGP2", 1));
					return Yield(20, new WaitForSeconds(4f));
				case 20:
					// Repeats the pairing from state 6: transition and sound now, picture NGP6
					// after one second.
					owner.StartCoroutine_Auto(Msc.ShowEndingWhiteTransition());
					Camera.main.GetComponent<AudioSource>().PlayOneShot((AudioClip)Resources.Load("sounds/Electric", typeof(AudioClip)));
					return Yield(21, new WaitForSeconds(1f));
				case 21:
					Msc.UpdateEndingTexture("NGP6", owner.gameObject);
					return Yield(22, new WaitForSeconds(3f));
				case 22:
					Menus.CreditsSay("Ethan'ın gözleri açıldı");
					return Yield(23, new WaitForSeconds(5f));
				case 23:
					Menus.CreditsSay("Şimdi yeniden başlamanın ve annesine ve bir şekilde kendi gerçek bedenine ", "kavuşmanın yolunu planlamanın zamanı gelmişti.");
					return Yield(24, new WaitForSeconds(11f));
				case 24:
					Menus.CreditsSay("Bunun hiç kolay olmayacağını biliyordu...");
					return Yield(25, new WaitForSeconds(5f));
				case 25:
					Menus.CreditsSay("Ama buraya kadar ulaşmayı başarması ve Gloom'daki bütün engelleri atlatmış ", "olması bu trajediden önceki normal ve mutlu yaşamına tekrar ", "kavuşmayı da başarabileceği anlamına geliyordu.");
					return Yield(26, new WaitForSeconds(13f));
				case 26:
					MapMusic.AtenuarSlow();
					return Yield(27, new WaitForSeconds(2f));
				case 27:
					// Out runs on its own; YieldDefault(1) moves to the finished state, and
					// returning false ends this enumerator without handing Unity another wait.
					owner.StartCoroutine_Auto(owner.Out());
					YieldDefault(1);
					return false;
				default:
					// Reached on the first call, so the first line appears after a 3 second pause.
					return Yield(2, new WaitForSeconds(3f));
				}
			}
		}
	}

	/// <summary>
	/// Each GetEnumerator call builds a new enumerator bound to the same owner, so every run starts
	/// from state 0 with its own fields.
	/// </summary>
	[Serializable]
	internal sealed class BadEndingPLGenerator : GenericGenerator<WaitForSeconds>
	{
		internal Endings owner;

		public BadEndingPLGenerator(Endings self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new BadEndingPLEnumerator(owner);
		}

		[Serializable]
		internal sealed class BadEndingPLEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Picture created in state 7 and changed in state 12; it is a field because those
			/// states run in separate MoveNext calls.
			/// </summary>
			internal GameObject sceneObject;

			/// <summary>
			/// Counts fade steps from 0; FadeStepOrWait keeps fading while it is below 20.
			/// </summary>
			internal int fadeStep;

			/// <summary>
			/// Color is a struct, so the eye texture's color is copied here, changed and assigned
			/// back; setting guiTexture.color.a directly would not compile.
			/// </summary>
			internal Color eyeColor;

			internal float fadeAlpha;

			internal Color fadeColor;

			/// <summary>
			/// Vector3 is a struct, so the position is copied out, changed and written back in
			/// state 12.
			/// </summary>
			internal Vector3 scenePosition;

			internal Endings owner;

			public BadEndingPLEnumerator(Endings self_)
			{
				owner = self_;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					// Hides the eye GUI by setting its alpha to 0 before the narration starts.
					eyeColor = Menus.eyeGUI.guiTexture.color;
					eyeColor.a = 0;
					Menus.eyeGUI.guiTexture.color = eyeColor;
					Menus.CreditsSay("Zegar tykał,", "bez ustanku, ");
					return Yield(3, new WaitForSeconds(5f));
				case 3:
					Menus.CreditsSay("ruch wskazówek bezlitośnie przypominał ", "o upływie czasu.");
					return Yield(4, new WaitForSeconds(7f));
				case 4:
					// playerName is joined into the line; string concatenation treats a null name
					// as empty text.
					Menus.CreditsSay("Na skutek wielu wydarzeń rodzinne oszczędności " + owner.playerName + " kurczyły się", "pieniądze na szpitalne wydatki skończyły się", "aż nastąpiło nieuniknione,");
					return Yield(5, new WaitForSeconds(13f));
				case 5:
					Menus.CreditsSay("..." + owner.playerName + " przeżywał koszmar w świecie mroku,", "cierpiąc męki równoległego życia,");
					return Yield(6, new WaitForSeconds(8f));
				case 6:
					Menus.CreditsSay("podczas gdy w rzeczywistości jego ciało było niewrażliwe,", " na bodźce próbujące wyrwać go ze śpiączki,", " aby powrócił do rzeczywistości.");
					return Yield(7, new WaitForSeconds(11f));
				case 7:
					Menus.CreditsSay("Sprzęt medyczny utrzymywał go przy życiu. Kiedy, jego mózg", " przestał wykazywać aktywność, a rodzinne oszczędności wyczerpały się,", "lekarze zalecili odłączenie go od aparatury, kończąc jego cierpienia...");
					// The FinalScenes copy is placed at screen centre, 0.5 and 0.5, with z 7, then
					// given the Scene1B texture.
					sceneObject = (GameObject)Instantiate((GameObject)Resources.Load("GUI/FinalScenes", typeof(GameObject)), new Vector3(0.5f, 0.5f, 7f), Quaternion.identity);
					sceneObject.guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/Scene1B", typeof(Texture2D));
					// Resets the counter and makes the first fade step at once, so the fade runs
					// while this line is on screen.
					fadeStep = 0;
					return FadeStepOrWait();
				case 8:
					// The counter goes up before FadeStepOrWait checks it, so this state is
					// entered for fadeStep 1 to 20.
					fadeStep++;
					return FadeStepOrWait();
				case 9:
					Menus.CreditsSay("Rezultat był taki, jak przewidywano,funkcje życiowe " + owner.playerName + "'a wygasły", " zabijając wszelką nadzieję i kończąc agonię matki.");
					return Yield(10, new WaitForSeconds(11f));
				case 10:
					Menus.CreditsSay("Z drugiej strony, przyjaciele Ethana zapomnieli o nim", "...i nigdy więcej o nim nie słyszeli.");
					return Yield(11, new WaitForSeconds(10f));
				case 11:
					Menus.CreditsSay("Na pogrzebie Ethana pojawiła się tylko matka i kilku krewnych", " wierząc, że jego dusza opuściła ten świat,");
					// Msc.Fade runs beside this sequence; the picture is changed 3.9 seconds later
					// in state 12.
					owner.StartCoroutine_Auto(Msc.Fade(4, true));
					return Yield(12, new WaitForSeconds(3.9f));
				case 12:
					// Turns the picture fully black and moves its z from 7 to 1, which changes its
					// draw order among the GUI textures.
					sceneObject.guiTexture.color = new Color(0f, 0f, 0f, 1f);
					scenePosition = sceneObject.guiTexture.transform.position;
					scenePosition.z = 1;
					sceneObject.guiTexture.transform.position = scenePosition;
					return Yield(13, new WaitForSeconds(7f));
				case 13:
					Menus.CreditsSay("widoczny, fizyczny świat, który znamy...", "Ale co stało się w świecie " + owner.playerName + "'a?");
					return Yield(14, new WaitForSeconds(8f));
				case 14:
					Menus.CreditsSay("Czy jego cierpienie dobiegło końca?", "Nie dowiemy się... dopóki sami tam nie trafimy.....");
					return Yield(15, new WaitForSeconds(8f));
				case 15:
					Menus.CreditsSay("KONIEC");
					return Yield(16, new WaitForSeconds(1f));
				case 16:
					// Calls Atenuar here, where the other sequences that lower music call
					// AtenuarSlow.
					MapMusic.Atenuar();
					owner.StartCoroutine_Auto(owner.Out());
					YieldDefault(1);
					return false;
				default:
					// Logs a message as the sequence starts, then waits 3 seconds like the others.
					Debug.Log("Entro en bad");
					return Yield(2, new WaitForSeconds(3f));
				}
			}

			/// <summary>
			/// Fades the owner's own GUI texture, not sceneObject. While fadeStep is below 20 it
			/// lowers alpha by 0.05 and re-enters state 8 after 0.1 seconds. Steps run for fadeStep
			/// 0 to 19, so 20 steps take alpha down by 1.0 in about 2 seconds, for example from 1
			/// to 0. At 20 it moves on to state 9 after a 14 second hold.
			/// </summary>
			private bool FadeStepOrWait()
			{
				if (fadeStep < 20)
				{
					fadeAlpha = owner.guiTexture.color.a - 0.05f;
					fadeColor = owner.guiTexture.color;
					fadeColor.a = fadeAlpha;
					owner.guiTexture.color = fadeColor;
					return Yield(8, new WaitForSeconds(0.1f));
				}
				return Yield(9, new WaitForSeconds(14f));
			}
		}
	}

	/// <summary>
	/// Keeps the owner so each GetEnumerator call can start a fresh copy of this sequence.
	/// </summary>
	[Serializable]
	internal sealed class GoodEndingPLGenerator : GenericGenerator<WaitForSeconds>
	{
		internal Endings owner;

		public GoodEndingPLGenerator(Endings self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new GoodEndingPLEnumerator(owner);
		}

		[Serializable]
		internal sealed class GoodEndingPLEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal Endings owner;

			public GoodEndingPLEnumerator(Endings self_)
			{
				owner = self_;
			}

			/// <summary>
			/// Has no fade loop: after the shared opening it alternates owner.ChangeFrame calls and
			/// narration, one state each.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				// States 2 to 7 show the same lines with the same waits as BadEndingPLEnumerator.
				// The two endings part after state 7.
				case 2:
					Menus.CreditsSay("Zegar tykał,", "bez ustanku, ");
					return Yield(3, new WaitForSeconds(5f));
				case 3:
					Menus.CreditsSay("ruch wskazówek bezlitośnie przypominał ", "o upływie czasu.");
					return Yield(4, new WaitForSeconds(7f));
				case 4:
					Menus.CreditsSay("Na skutek wielu wydarzeń rodzinne oszczędności " + owner.playerName + " kurczyły się", "pieniądze na szpitalne wydatki skończyły się", "aż nastąpiło nieuniknione,");
					return Yield(5, new WaitForSeconds(13f));
				case 5:
					Menus.CreditsSay("..." + owner.playerName + " przeżywał koszmar w świecie mroku,", "cierpiąc męki równoległego życia,");
					return Yield(6, new WaitForSeconds(8f));
				case 6:
					Menus.CreditsSay("podczas gdy w rzeczywistości jego ciało było niewrażliwe,", " na bodźce próbujące wyrwać go ze śpiączki,", " aby powrócił do rzeczywistości.");
					return Yield(7, new WaitForSeconds(11f));
				case 7:
					Menus.CreditsSay("Sprzęt medyczny utrzymywał go przy życiu. Kiedy, jego mózg", " przestał wykazywać aktywność, a rodzinne oszczędności wyczerpały się,", "lekarze zalecili odłączenie go od aparatury, kończąc jego cierpienia...");
					// The line from state 7 stays for 16 seconds before the next one.
					return Yield(8, new WaitForSeconds(16f));
				case 8:
					Menus.CreditsSay("Bolesny płacz pełen cierpienia wydobywający się", "z piersi Monique,");
					return Yield(9, new WaitForSeconds(7f));
				case 9:
					// ChangeFrame is called with a scene name before the line it goes with; Scene3
					// to Scene8 follow in order over the later states.
					owner.ChangeFrame("Scene3");
					Menus.CreditsSay("tak silny, że przebijał się przez wymiary, w ostatniej sekundzie dotarł", " do " + owner.playerName + "'a na chwilę przed,", "odłączeniem aparatury utrzymującej funkcje życiowe,");
					return Yield(10, new WaitForSeconds(12f));
				case 10:
					Menus.CreditsSay(owner.playerName + " zareagował, słaby impuls w jego mózgu", "wywołał lekki ruch palców,");
					return Yield(11, new WaitForSeconds(7f));
				case 11:
					owner.ChangeFrame("Scene4");
					Menus.CreditsSay("Matka dostrzegła to i poinformowała o tym doktorów,", "aby mogli go w końcu obudzić.");
					return Yield(12, new WaitForSeconds(8f));
				case 12:
					owner.ChangeFrame("Scene5");
					Menus.CreditsSay("Jego umysł wrócił pusty i zagubiony,", "nie wiedział co się wokół niego dzieje, ");
					return Yield(13, new WaitForSeconds(9f));
				case 13:
					owner.ChangeFrame("Scene6");
					Menus.CreditsSay("Wiele bolesnych, rozmazanych wspomnień wróciło do umysłu,", "nie miały one jednak związku z teraźniejszością, ");
					return Yield(14, new WaitForSeconds(10f));
				case 14:
					Menus.CreditsSay("brak znajomych twarzy, przyjaciół, krewnych,... ");
					return Yield(15, new WaitForSeconds(7f));
				case 15:
					// This state only changes the frame and holds it for 3 seconds with no line.
					owner.ChangeFrame("Scene7");
					return Yield(16, new WaitForSeconds(3f));
				case 16:
					Menus.CreditsSay("Jedynie wychudzona twarz jego matki obudziła w nim", "niewymowną radość i szczęście, zapowiadając nowy początek,... ");
					return Yield(17, new WaitForSeconds(13f));
				case 17:
					owner.ChangeFrame("Scene8");
					Menus.CreditsSay("...w świecie pełnym światła,", "w świecie, w którym " + owner.playerName + " wiedział, że zacznie nowe życie.");
					return Yield(18, new WaitForSeconds(13f));
				case 18:
					Menus.CreditsSay("Dzięki za grę!");
					return Yield(19, new WaitForSeconds(3f));
				case 19:
					// Unlike the other endings here, music is not lowered before Out is started.
					owner.StartCoroutine_Auto(owner.Out());
					YieldDefault(1);
					return false;
				default:
					return Yield(2, new WaitForSeconds(3f));
				}
			}
		}
	}

	[Serializable]
	internal sealed class BadEndingB_PLGenerator : GenericGenerator<WaitForSeconds>
	{
		internal Endings owner;

		public BadEndingB_PLGenerator(Endings self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new BadEndingB_PLEnumerator(owner);
		}

		[Serializable]
		internal sealed class BadEndingB_PLEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Texture made in state 12 and faded in state 13; it lives until state 15, after Out
			/// has already started.
			/// </summary>
			internal GameObject overlay;

			/// <summary>
			/// Counts alpha steps; WaitOrContinue ends the fade once it reaches 50.
			/// </summary>
			internal int fadeStep;

			/// <summary>
			/// Copy of the overlay color, set to alpha 0 and assigned back, because Color is a
			/// struct.
			/// </summary>
			internal Color startColor;

			internal float fadeAlpha;

			internal Color fadeColor;

			internal Endings owner;

			public BadEndingB_PLEnumerator(Endings self_)
			{
				owner = self_;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					Menus.CreditsSay("Minął tydzień...      ", "odkąd Ethan opuścił smutny i obskurny szpital.");
					return Yield(3, new WaitForSeconds(7f));
				case 3:
					Menus.CreditsSay("matka nie posiadała się z radości gdy doktor", "poinformował ją o przebudzeniu syna.");
					return Yield(4, new WaitForSeconds(9f));
				case 4:
					Menus.CreditsSay("Ethan zachowywał się dziwniej niż zwykle, ledwo mówił ", " dziwnym głosem, innym od własnego....  ");
					return Yield(5, new WaitForSeconds(10f));
				case 5:
					Menus.CreditsSay("wydawał się inny i skonsternowany, lekarze twierdzili, że może to być ", "efekt posttraumatyczny po nieudanej operacji.   ");
					return Yield(6, new WaitForSeconds(11f));
				case 6:
					// The black transition runs as its own coroutine; texture b2 is set one second
					// later in state 7.
					owner.StartCoroutine_Auto(Msc.ShowEndingBlackTransition());
					return Yield(7, new WaitForSeconds(1f));
				case 7:
					Msc.UpdateEndingTexture("b2", owner.gameObject);
					return Yield(8, new WaitForSeconds(2f));
				case 8:
					Menus.CreditsSay("Był normalny dzień, Ethan jadł obiad.  ");
					return Yield(9, new WaitForSeconds(5f));
				case 9:
					Menus.CreditsSay("Matkę zastanawiała jego nowa osobowość... ");
					return Yield(10, new WaitForSeconds(6f));
				case 10:
					Menus.CreditsSay("ale była jednocześnie szczęśliwa, że koszmar oczekiwania dobiegł końca ", "i wierzyła, że Ethan powróci do dawnej postaci.");
					return Yield(11, new WaitForSeconds(14f));
				case 11:
					Menus.CreditsSay("Na nieszczęście dla niej, nie dowiedziała się,    ", "że dawny Ethan nigdy nie powróci...      ");
					return Yield(12, new WaitForSeconds(3f));
				case 12:
					// CreateEndingTexture is called with b3 and 2, and the result is made fully
					// transparent so the fade starts from nothing.
					overlay = Msc.CreateEndingTexture("b3", 2);
					startColor = overlay.guiTexture.color;
					startColor.a = 0;
					overlay.guiTexture.color = startColor;
					// Unlike FadeStepOrWait above, state 12 makes no fade step itself; it only
					// schedules the first one in state 13.
					fadeStep = 0;
					return WaitOrContinue();
				case 13:
					// Raises alpha by 0.01 and then counts the step, so fadeStep always equals the
					// number of steps done.
					fadeAlpha = overlay.guiTexture.color.a + 0.01f;
					fadeColor = overlay.guiTexture.color;
					fadeColor.a = fadeAlpha;
					overlay.guiTexture.color = fadeColor;
					fadeStep++;
					return WaitOrContinue();
				case 14:
					MapMusic.AtenuarSlow();
					// Out is started first and the overlay kept 3.9 more seconds before state 15
					// removes it.
					owner.StartCoroutine_Auto(owner.Out());
					return Yield(15, new WaitForSeconds(3.9f));
				case 15:
					// Destroying overlay.gameObject removes the whole object the texture is on,
					// not just its GUITexture.
					UnityEngine.Object.Destroy(overlay.gameObject);
					YieldDefault(1);
					return false;
				default:
					return Yield(2, new WaitForSeconds(3f));
				}
			}

			/// <summary>
			/// Re-enters state 13 every 0.1 seconds while fadeStep is below 50. With steps of 0.01
			/// from alpha 0, the fiftieth step leaves alpha at 0.5 after about 5 seconds, and the
			/// fade stops there. Then it shows the last line and waits 6 seconds before state 14.
			/// </summary>
			private bool WaitOrContinue()
			{
				if (fadeStep < 50)
				{
					return Yield(13, new WaitForSeconds(0.1f));
				}
				Menus.CreditsSay(" ...bo nie ma go już pomiędzy nami...");
				return Yield(14, new WaitForSeconds(6f));
			}
		}
	}

	[Serializable]
	internal sealed partial class GoodEndingNGP_PLGenerator : GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// The Endings instance passed to every enumerator this generator creates.
		/// </summary>
		internal Endings owner;

		public GoodEndingNGP_PLGenerator(Endings self_)
		{
			owner = self_;
		}

		/// <summary>
		/// Builds a new enumerator on each call so separate runs do not share state.
		/// </summary>
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new GoodEndingNGP_PLEnumerator(owner);
		}

		[Serializable]
		internal sealed partial class GoodEndingNGP_PLEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal Endings owner;

			public GoodEndingNGP_PLEnumerator(Endings self_)
			{
				owner = self_;
			}
		}
	}
}
