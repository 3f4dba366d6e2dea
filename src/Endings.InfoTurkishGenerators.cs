/*
 * Runs the end-of-game flow for the Endings component as hand-written coroutine state machines,
 * with the narration text in Turkish. Each generator keeps the Endings instance and builds an
 * Enumerator whose MoveNext switches on _state, does one step, then calls Yield(nextState, wait)
 * so Unity resumes it after that WaitForSeconds. The end-game step fades the music and then either
 * starts the ending-info screen, when this ending's unlock flag is still clear, or loads Credits
 * or Menu directly. The ending-info screen builds on-screen texts, records the ending and its
 * notes in Menus, and then loads a scene. The three narration sequences print timed lines through
 * Menus.CreditsSay, swap or fade images, and finish by starting self.Out.
 */
using System;
using System.Collections;
using UnityScript.Lang;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
using Boo.Lang;

public partial class Endings : MonoBehaviour
{
	internal sealed partial class EndGameGenerator : GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Two-step flow: state 0 starts a fade and waits, and the shared state 2/3 body then
			/// picks the next screen. The enumerator always ends after that second step.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 0:
				{
					MapMusic.Atenuar();
					// Endings 3 and 4 get Msc.Fade(4, true) and a 3.9 s wait; the others get
					// Msc.Fade(2, true) and 1.9 s. In both cases the wait is 0.1 s less than the
					// number passed to Fade.
					if (self.endingNumber == 4 || self.endingNumber == 3)
					{
						self.StartCoroutine_Auto(Msc.Fade(4, true));
						return Yield(3, new WaitForSeconds(3.9f));
					}
					self.StartCoroutine_Auto(Msc.Fade(2, true));
					return Yield(2, new WaitForSeconds(1.9f));
				}
				// Both fade branches resume here, so the two state numbers share one body.
				case 2:
				case 3:
				{
					// Ending-to-flag mapping is 0→44, 1→41, 2→43, 3→45, 4→42, and it must match
					// the branches in ShowEndingInfo. If it does not, that screen runs with no
					// matching branch, leaves the title empty and goes to Menu.
					if ((self.endingNumber == 0 && !Menus.unlockables[44]) || (self.endingNumber == 1 && !Menus.unlockables[41]) || (self.endingNumber == 2 && !Menus.unlockables[43]) || (self.endingNumber == 3 && !Menus.unlockables[45]) || (self.endingNumber == 4 && !Menus.unlockables[42]))
					{
						// ShowEndingInfo runs as its own coroutine on self and chooses the next
						// scene itself; this enumerator stops straight after starting it.
						self.StartCoroutine_Auto(self.ShowEndingInfo());
					}
					else if (!self.skip)
					{
						UnityEngine.Application.LoadLevel("Credits");
					}
					else
					{
						UnityEngine.Application.LoadLevel("Menu");
					}
					// YieldDefault(1) puts the machine in state 1, which no case handles, so any
					// later MoveNext returns false.
					YieldDefault(1);
					return false;
				}
				}
				return false;
			}
		}
	}
	/// <summary>
	/// Generator for the screen shown the first time an ending is reached: it titles the ending,
	/// unlocks its notes, then moves on.
	/// </summary>
	[System.Serializable]
	internal sealed class ShowEndingInfoGenerator : GenericGenerator<WaitForSeconds>
	{
		internal Endings self;
		public ShowEndingInfoGenerator(Endings self_)
		{
			self = self_;
		}
		/// <summary>
		/// Each call returns a new Enumerator, so every run starts at state 0 with fresh fields.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Endings.ShowEndingInfoGenerator.Enumerator(self);
		}
		[System.Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Fields hold values across yields, since MoveNext locals are lost between resumes. i
			/// is set to 2 and used only for depth, giving z = 2 + 2 = 4 for all three texts.
			/// </summary>
			internal int i;
			internal UnityEngine.GameObject mensaje1;
			internal UnityEngine.GameObject encabezado1;
			internal UnityEngine.GameObject encabezado2;
			internal int count;
			/// <summary>
			/// Becomes true only when one of the five ending branches runs; state 3 reads it to
			/// load Credits instead of Menu.
			/// </summary>
			internal bool allUnlocked;
			/// <summary>
			/// Its text stays unset when no branch matches, for example when endingNumber is
			/// outside 0–4.
			/// </summary>
			internal UnityEngine.GameObject tituloEnding;
			internal UnityEngine.GameObject encabeza;
			internal Endings self;
			public Enumerator(Endings self_)
			{
				self = self_;
			}
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 0:
				{
					// DesFade(2) is started without waiting for it, so the texts are built while
					// it runs.
					self.StartCoroutine_Auto(Msc.DesFade(2));
					i = 2;
					mensaje1 = null;
					encabezado1 = null;
					encabezado2 = null;
					count = 0;
					allUnlocked = false;
					// Setting the component's own texture alpha to 0 leaves only the texts visible
					// on this screen.
					UnityEngine.Color selfColor = self.guiTexture.color;
					selfColor.a = 0;
					self.guiTexture.color = selfColor;
					tituloEnding = new UnityEngine.GameObject("EndingTitle");
					tituloEnding.AddComponent(typeof(UnityEngine.GUIText));
					// Viewport coordinates: 0.5, 0.5 is screen centre, and pixelOffset then shifts
					// each text from there.
					tituloEnding.transform.position = new UnityEngine.Vector3(0.5f,0.5f,2 + i);
					tituloEnding.guiText.anchor = UnityEngine.TextAnchor.MiddleCenter;
					tituloEnding.guiText.alignment = UnityEngine.TextAlignment.Center;
					tituloEnding.guiText.pixelOffset = new UnityEngine.Vector2(0,0);
					tituloEnding.guiText.font = ((UnityEngine.Font)(UnityEngine.Resources.Load("Fonts/PRILANORv1")));
					tituloEnding.guiText.fontSize = 48;
					encabeza = new UnityEngine.GameObject("EndingEncabeza");
					encabeza.AddComponent(typeof(UnityEngine.GUIText));
					encabeza.transform.position = new UnityEngine.Vector3(0.5f,0.5f,2 + i);
					encabeza.guiText.anchor = UnityEngine.TextAnchor.MiddleCenter;
					encabeza.guiText.alignment = UnityEngine.TextAlignment.Center;
					// Header sits 36 px above the title, at size 24 and half alpha.
					encabeza.guiText.pixelOffset = new UnityEngine.Vector2(0,36);
					encabeza.guiText.font = ((UnityEngine.Font)(UnityEngine.Resources.Load("Fonts/PRILANORv1")));
					encabeza.guiText.fontSize = 24;
					UnityEngine.Color headerColor = encabeza.guiText.color;
					headerColor.a = 0.5f;
					encabeza.guiText.color = headerColor;
					encabeza.guiText.text = TextList.GetText(285);
					mensaje1 = new UnityEngine.GameObject("EndingMessage1");
					mensaje1.AddComponent(typeof(UnityEngine.GUIText));
					// TextFadeAnim is added by type name; this message sits 150 px below centre.
					mensaje1.AddComponent("TextFadeAnim");
					mensaje1.transform.position = new UnityEngine.Vector3(0.5f,0.5f,2 + i);
					mensaje1.guiText.anchor = UnityEngine.TextAnchor.MiddleCenter;
					mensaje1.guiText.alignment = UnityEngine.TextAlignment.Center;
					mensaje1.guiText.pixelOffset = new UnityEngine.Vector2(0,-150);
					mensaje1.guiText.font = ((UnityEngine.Font)(UnityEngine.Resources.Load("Fonts/PRILANORv1")));
					mensaje1.guiText.fontSize = 24;
					mensaje1.guiText.text = TextList.GetText(282);
					count++;
					// Each branch sets the title from text ids 550–554, records the ending flag
					// and returns allUnlocked = true. Only the branch for the current ending whose
					// flag is still clear can run.
					if (self.endingNumber == 0 && !Menus.unlockables[44])
					{
						tituloEnding.guiText.text = TextList.GetText(550);
						// The note message is shown once if any listed note is missing; then every
						// listed note is unlocked, including ones already unlocked.
						if (!Menus.unlockables[0] || !Menus.unlockables[5] || !Menus.unlockables[8])
						{
							self.ShowNewNoteUnlockedMessage();
							Menus.UnlockContent(0, false);
							Menus.UnlockContent(5, false);
							Menus.UnlockContent(8, false);
						}
						Menus.UnlockContent(44, false);
						allUnlocked = true;
					}
					else if (self.endingNumber == 1 && !Menus.unlockables[41])
					{
						tituloEnding.guiText.text = TextList.GetText(551);
						if (!Menus.unlockables[0] || !Menus.unlockables[5] || !Menus.unlockables[2] || !Menus.unlockables[16] || !Menus.unlockables[24])
						{
							self.ShowNewNoteUnlockedMessage();
							Menus.UnlockContent(0, false);
							Menus.UnlockContent(2, false);
							Menus.UnlockContent(5, false);
							Menus.UnlockContent(16, false);
							Menus.UnlockContent(24, false);
						}
						Menus.UnlockContent(41, false);
						allUnlocked = true;
					}
					else if (self.endingNumber == 2 && !Menus.unlockables[43])
					{
						// Ending 2 records only its flag and unlocks no notes.
						tituloEnding.guiText.text = TextList.GetText(552);
						Menus.UnlockContent(43, false);
						allUnlocked = true;
					}
					else if (self.endingNumber == 3 && !Menus.unlockables[45])
					{
						tituloEnding.guiText.text = TextList.GetText(553);
						if (!Menus.unlockables[3])
						{
							self.ShowNewNoteUnlockedMessage();
							Menus.UnlockContent(3, false);
						}
						Menus.UnlockContent(45, false);
						allUnlocked = true;
					}
					else if (self.endingNumber == 4 && !Menus.unlockables[42])
					{
						tituloEnding.guiText.text = TextList.GetText(554);
						if (!Menus.unlockables[3] || !Menus.unlockables[30] || !Menus.unlockables[20])
						{
							self.ShowNewNoteUnlockedMessage();
							Menus.UnlockContent(3, false);
							Menus.UnlockContent(20, false);
							Menus.UnlockContent(30, false);
						}
						Menus.UnlockContent(42, false);
						allUnlocked = true;
					}
					// Keeps the screen up for 10 s before the fade-out.
					return Yield(2, new UnityEngine.WaitForSeconds(10));
				}
				case 2:
				{
					// Msc.Fade(2, false) gets 2 s to run before the scene load replaces the scene
					// and its created texts.
					self.StartCoroutine_Auto(Msc.Fade(2, false));
					return Yield(3, new UnityEngine.WaitForSeconds(2));
				}
				case 3:
				{
					// Credits follows a newly recorded ending; otherwise the flow returns to Menu.
					if (allUnlocked)
					{
						UnityEngine.Application.LoadLevel("Credits");
					}
					else
					{
						UnityEngine.Application.LoadLevel("Menu");
					}
					YieldDefault(1);
					return false;
				}
				}
				return false;
			}
		}
	}
	/// <summary>
	/// Generator for the first sad ending's narration, with a timed fade of the component's own
	/// texture.
	/// </summary>
	[System.Serializable]
	internal sealed class BadEndingTKGenerator : GenericGenerator<WaitForSeconds>
	{
		internal Endings self;
		public BadEndingTKGenerator(Endings self_)
		{
			self = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Endings.BadEndingTKGenerator.Enumerator(self);
		}
		[System.Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// img is the picture created in state 7 and blacked out in state 12; k counts the fade
			/// steps.
			/// </summary>
			internal GameObject img;
			internal int k;
			internal Endings self;
			public Enumerator(Endings self_)
			{
				self = self_;
			}
			/// <summary>
			/// Shared by states 7 and 8. While k &lt; 20 it lowers self's alpha by 0.05 and resumes
			/// in state 8 after 0.1 s; at k = 20 it waits 14 s and resumes in state 9.
			/// </summary>
			private bool FadeStep()
			{
				if (k < 20)
				{
					// Example: from alpha 1, twenty steps of 0.05 reach about 0 in about 2 s.
					float fadedAlpha = (self.guiTexture.color.a - 0.05f);
					UnityEngine.Color fadedColor = self.guiTexture.color;
					fadedColor.a = fadedAlpha;
					self.guiTexture.color = fadedColor;
					return Yield(8, new UnityEngine.WaitForSeconds(0.1f));
				}
				// The 14 s wait leaves the last narration on screen before state 9.
				return Yield(9, new UnityEngine.WaitForSeconds(14));
			}
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 0:
				{
					UnityEngine.Debug.Log("Entro en bad");
					return Yield(2, new UnityEngine.WaitForSeconds(3));
				}
				case 2:
				{
					// Hides Menus.eyeGUI by setting its alpha to 0 before the first line.
					UnityEngine.Color eyeColor = Menus.eyeGUI.guiTexture.color;
					eyeColor.a = 0;
					Menus.eyeGUI.guiTexture.color = eyeColor;
					// Each wait that follows is the reading time for the lines just shown.
					Menus.CreditsSay(new System.String[]{"Saat durmadan tik-taklamasına", "devam ederken "});
					return Yield(3, new UnityEngine.WaitForSeconds(6));
				}
				case 3:
				{
					Menus.CreditsSay(new System.String[]{"acımasız adımlarıyla insanların yüzünde zamanın karşı koyulamaz ", "gücünü gösteriyordu."});
					return Yield(4, new UnityEngine.WaitForSeconds(8));
				}
				case 4:
				{
					Menus.CreditsSay(new System.String[]{"Olan pek çok şey sonunda, Ethan'ın ailesinin birikimleri", "pahalı hastane faturalarını öderken eridi.", "Artık savunulmaz hale gelene kadar..."});
					return Yield(5, new UnityEngine.WaitForSeconds(13));
				}
				case 5:
				{
					Menus.CreditsSay(new System.String[]{"...Ethan karanlıklar dünyasında kapana kısılmış olarak", " kalmaya devam etti. İçinde bulunduğu paralel hayatın"});
					return Yield(6, new UnityEngine.WaitForSeconds(9));
				}
				case 6:
				{
					Menus.CreditsSay(new System.String[]{" işkencelerinin acısını çekerken bedeni, huzurumuzda", " hareketsiz yatıyordu. Uyaranlar onu yeniden canlandırmayı", " denemeye devam etti; kalkacağına dair olan umutları canlı tutarak..."});
					return Yield(7, new UnityEngine.WaitForSeconds(14));
				}
				case 7:
				{
					Menus.CreditsSay(new System.String[]{"Onu hayatta tutanlar sadece medikal ekipmanlardı, ama, beyni", " tüm aktivitelerini durdurduğu anda ve ailesinin tüm birikimleri tükendiğinde", "doktorlar onu da bu acıdan kurtarmak için makineyle bağlantısını kesmeyi önerdi."});
					// Instantiates the GUI/FinalScenes prefab at screen centre, z 7, and shows the
					// Scene1B texture on it.
					img = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate((UnityEngine.GameObject)UnityEngine.Resources.Load("GUI/FinalScenes", typeof(UnityEngine.GameObject)), new UnityEngine.Vector3(0.5f,0.5f,7), UnityEngine.Quaternion.identity)));
					img.guiTexture.texture = (UnityEngine.Texture2D)UnityEngine.Resources.Load("GUI/Ending/Scene1B", typeof(UnityEngine.Texture2D));
					// k must be reset before the first FadeStep, or the fade would skip or
					// shorten.
					k = 0;
					return FadeStep();
				}
				case 8:
				{
					// Incrementing before FadeStep makes k = 0..19 give exactly 20 steps.
					k++;
					return FadeStep();
				}
				case 9:
				{
					Menus.CreditsSay(new System.String[]{"Sonuçlar tahmin edildiği gibiydi. Ethan'ın yaşamsal fonksiyonları durdu;", " geride kalan tüm umutları bitirerek ve annesinin ızdırabına son vererek..."});
					return Yield(10, new UnityEngine.WaitForSeconds(12));
				}
				case 10:
				{
					Menus.CreditsSay(new System.String[]{"Nihayetinde, arkadaşları onun bir daha adını bile duymadı", "...ve zamanla onu unuttular."});
					return Yield(11, new UnityEngine.WaitForSeconds(10));
				}
				case 11:
				{
					Menus.CreditsSay(new System.String[]{"Cenazesi yalnızdı; sadece annesi ve birkaç akrabası katılmıştı.", " ...Ruhunun bu dünyada -görebildiğimiz, hepimizin bildiği fiziksel dünyada-"});
					// Same 4 / 3.9 s fade-and-wait pairing as the end-game step.
					self.StartCoroutine_Auto(Msc.Fade(4, true));
					return Yield(12, new UnityEngine.WaitForSeconds(3.9f));
				}
				case 12:
				{
					// Turns the picture opaque black and moves it to z 1.
					img.guiTexture.color = new UnityEngine.Color(0,0,0,1);
					UnityEngine.Vector3 imgPosition = img.guiTexture.transform.position;
					imgPosition.z = 1;
					img.guiTexture.transform.position = imgPosition;
					return Yield(13, new UnityEngine.WaitForSeconds(9));
				}
				case 13:
				{
					Menus.CreditsSay(new System.String[]{"sonunda özgür kaldığına inanarak...", "fakat Ethan'ın Gloom dünyasında neler oluyordu?"});
					return Yield(14, new UnityEngine.WaitForSeconds(9));
				}
				case 14:
				{
					Menus.CreditsSay(new System.String[]{"Gerçekten bitmiş miydi yoksa hala orada acı çekmeye devam mı ediyordu?", "Bunu hiçbir zaman bilemeyeceğiz... Ta ki bizim ", " sıramız gelinceye dek....."});
					return Yield(15, new UnityEngine.WaitForSeconds(14));
				}
				case 15:
				{
					// Last line shown 2 s before the exit.
					Menus.CreditsSay(new System.String[]{"KÖTÜ SON"});
					return Yield(16, new UnityEngine.WaitForSeconds(2));
				}
				case 16:
				{
					// Summed waits before this point come to about 128.9 s: 53 s of narration, 2 s
					// of fade, 14 s, then 12 + 10 + 3.9 + 9 + 9 + 14 + 2.
					MapMusic.Atenuar();
					self.StartCoroutine_Auto(self.Out());
					YieldDefault(1);
					return false;
				}
				}
				return false;
			}
		}
	}
	/// <summary>
	/// Generator for the good ending: the same opening narration, then a frame change for each
	/// story beat.
	/// </summary>
	[System.Serializable]
	internal sealed class GoodEndingTKGenerator : GenericGenerator<WaitForSeconds>
	{
		internal Endings self;
		public GoodEndingTKGenerator(Endings self_)
		{
			self = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Endings.GoodEndingTKGenerator.Enumerator(self);
		}
		[System.Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal Endings self;
			public Enumerator(Endings self_)
			{
				self = self_;
			}
			/// <summary>
			/// A fixed chain of states 2–19. The waits total 164 s before self.Out starts in state
			/// 19.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 0:
				{
					return Yield(2, new UnityEngine.WaitForSeconds(3));
				}
				case 2:
				{
					Menus.CreditsSay(new System.String[]{"Saat durmadan tik-taklamasına", "devam ederken "});
					return Yield(3, new UnityEngine.WaitForSeconds(5));
				}
				case 3:
				{
					Menus.CreditsSay(new System.String[]{"acımasız adımlarıyla insanların yüzünde zamanın karşı koyulamaz ", "gücünü gösteriyordu."});
					return Yield(4, new UnityEngine.WaitForSeconds(7));
				}
				case 4:
				{
					Menus.CreditsSay(new System.String[]{"Olan pek çok şey sonunda, Ethan'ın ailesinin birikimleri", "pahalı hastane faturalarını öderken eridi.", "Artık savunulmaz hale gelene kadar..."});
					return Yield(5, new UnityEngine.WaitForSeconds(13));
				}
				case 5:
				{
					Menus.CreditsSay(new System.String[]{"...Ethan karanlıklar dünyasında kapana kısılmış olarak", "kalmaya devam etti. İçinde bulunduğu paralel hayatın"});
					return Yield(6, new UnityEngine.WaitForSeconds(8));
				}
				case 6:
				{
					Menus.CreditsSay(new System.String[]{"işkencelerinin acısını çekerken bedeni, huzurumuzda", " hareketsiz yatıyordu. Uyaranlar onu yeniden canlandırmayı", " denemeye devam etti; kalkacağına dair olan umutları canlı tutarak..."});
					return Yield(7, new UnityEngine.WaitForSeconds(13));
				}
				case 7:
				{
					Menus.CreditsSay(new System.String[]{"Onu hayatta tutanlar sadece medikal ekipmanlardı, ama, beyni", "tüm aktivitelerini durdurduğu anda ve ailesinin tüm birikimleri tükendiğinde", "doktorlar onu da bu acıdan kurtarmak için makineyle bağlantısını kesmeyi önerdi."});
					return Yield(8, new UnityEngine.WaitForSeconds(17));
				}
				case 8:
				{
					Menus.CreditsSay(new System.String[]{"Annesinden acı dolu, yürek parçalayıcı", "bir feryat yükseldi."});
					return Yield(9, new UnityEngine.WaitForSeconds(7));
				}
				case 9:
				{
					// ChangeFrame swaps the displayed scene image by name, Scene3 to Scene8, in
					// step with the lines.
					self.ChangeFrame("Scene3");
					Menus.CreditsSay(new System.String[]{"Öyle derinden bir feryattı ki, boyutlar arası bariyerleri geçip, ", "Ethan'a mucizevi bir şekilde son saniyede ulaştı,", "Onu bu dünyaya bağlı tutan makineler ile bağlantısı kesilmeden hemen önce,"});
					return Yield(10, new UnityEngine.WaitForSeconds(13));
				}
				case 10:
				{
					Menus.CreditsSay(new System.String[]{"Ethan beyninden gelen zayıf sinyallerle", "ve parmaklarını belli belirsiz kıpırdatarak tepki verdi."});
					return Yield(11, new UnityEngine.WaitForSeconds(7));
				}
				case 11:
				{
					self.ChangeFrame("Scene4");
					Menus.CreditsSay(new System.String[]{"Yorgun annesi bunu farkederek doktorlara haber verdi ", "ve sonunda onu uyandırabildiler."});
					return Yield(12, new UnityEngine.WaitForSeconds(9));
				}
				case 12:
				{
					self.ChangeFrame("Scene5");
					Menus.CreditsSay(new System.String[]{"Bilinci boş ve kayıp bir şekilde geri geldi.", "Olan hiçbir şeyi ne hatırlıyordu ne de olanların farkındaydı."});
					return Yield(13, new UnityEngine.WaitForSeconds(11));
				}
				case 13:
				{
					self.ChangeFrame("Scene6");
					Menus.CreditsSay(new System.String[]{"Aklına pek çok acı veren ve net olmayan görüntüler geldi ", "fakat şu anla hiçbir bağlantı kuramıyordu. "});
					return Yield(14, new UnityEngine.WaitForSeconds(10));
				}
				case 14:
				{
					Menus.CreditsSay(new System.String[]{"Ne tanıdık yüzler, ne arkadaşları ne de akrabaları vardı... "});
					return Yield(15, new UnityEngine.WaitForSeconds(7));
				}
				case 15:
				{
					// Scene7 appears alone for 3 s before its text.
					self.ChangeFrame("Scene7");
					return Yield(16, new UnityEngine.WaitForSeconds(3));
				}
				case 16:
				{
					Menus.CreditsSay(new System.String[]{"Uyandığında gördüğü tek şey annesinin bir deri bir kemik kalmış suratıydı, ", "yüzünde tarif edilemez bir rahatlama ve mutlulukla ona bu ışıklarla dolu dünyadaki... "});
					return Yield(17, new UnityEngine.WaitForSeconds(15));
				}
				case 17:
				{
					self.ChangeFrame("Scene8");
					Menus.CreditsSay(new System.String[]{"...yeni başlangıcında yardım ediyordu.", "Ethan biliyordu ki, bu dünyada her şeye tekrardan başlaması gerekiyordu."});
					return Yield(18, new UnityEngine.WaitForSeconds(13));
				}
				case 18:
				{
					Menus.CreditsSay(new System.String[]{"Oynadığınız için teşekkürler!"});
					return Yield(19, new UnityEngine.WaitForSeconds(3));
				}
				case 19:
				{
					// Hands off to self.Out and ends the enumerator.
					self.StartCoroutine_Auto(self.Out());
					YieldDefault(1);
					return false;
				}
				}
				return false;
			}
		}
	}
	/// <summary>
	/// Generator for the alternate bad ending: narration, a black transition with an image swap,
	/// then a partial fade-in of a final image.
	/// </summary>
	[System.Serializable]
	internal sealed class BadEndingB_TKGenerator : GenericGenerator<WaitForSeconds>
	{
		internal Endings self;
		public BadEndingB_TKGenerator(Endings self_)
		{
			self = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Endings.BadEndingB_TKGenerator.Enumerator(self);
		}
		[System.Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// tex2 is the last image created in state 12; i counts its fade-in steps.
			/// </summary>
			internal GameObject tex2;
			internal int i;
			internal Endings self;
			public Enumerator(Endings self_)
			{
				self = self_;
			}
			/// <summary>
			/// Shared by states 12 and 13. While i &lt; 50 it only schedules state 13 in 0.1 s; at
			/// i = 50 it shows the closing line and moves to state 14 after 6 s.
			/// </summary>
			private bool FadeInStep()
			{
				if (i < 50)
				{
					// The alpha rise happens in state 13, not here, so the first call from state
					// 12 only waits.
					return Yield(13, new UnityEngine.WaitForSeconds(0.1f));
				}
				Menus.CreditsSay(new System.String[]{" ...çünkü o artık aramızda değil..."});
				return Yield(14, new UnityEngine.WaitForSeconds(6));
			}
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 0:
				{
					return Yield(2, new UnityEngine.WaitForSeconds(3));
				}
				case 2:
				{
					Menus.CreditsSay(new System.String[]{"Yaklaşık bir hafta geçti...      ", "Ethan'ın sonunda mutsuz ve iç karartıcı hastaneden ayrılmasının üzerinden."});
					return Yield(3, new UnityEngine.WaitForSeconds(11));
				}
				case 3:
				{
					Menus.CreditsSay(new System.String[]{"Annesi, doktorlar onun dönüş haberini verdiğinde mutluluktan uçuyordu."});
					return Yield(4, new UnityEngine.WaitForSeconds(9));
				}
				case 4:
				{
					Menus.CreditsSay(new System.String[]{"Ethan normalden farklı ve garip davranıyordu. Neredeyse hiç konuşmuyor, ", " bir cevap vermesi gerektiğinde her seferinde farklı bir ses", " tonuyla zar zor tek kelimeyle cevap veriyordu...  "});
					return Yield(5, new UnityEngine.WaitForSeconds(15));
				}
				case 5:
				{
					Menus.CreditsSay(new System.String[]{"Kafası karışmış ve kendinden emin değil gibi görünüyordu. Ama doktorların", "annesine söylediğine göre bu, beyin ameliyatı sonrası geçici ", "kişilik bozukluğu göstergesi olabilirdi. "});
					return Yield(6, new UnityEngine.WaitForSeconds(15));
				}
				case 6:
				{
					// The black transition is started and given 1 s before the texture swap in
					// state 7.
					self.StartCoroutine_Auto(Msc.ShowEndingBlackTransition());
					return Yield(7, new UnityEngine.WaitForSeconds(1));
				}
				case 7:
				{
					// Changes this component's own image to "b2", 1 s after the transition
					// started.
					Msc.UpdateEndingTexture("b2", self.gameObject);
					return Yield(8, new UnityEngine.WaitForSeconds(2));
				}
				case 8:
				{
					Menus.CreditsSay(new System.String[]{"Sıradan bir gündü, Ethan akşam yemeğini yiyordu. "});
					return Yield(9, new UnityEngine.WaitForSeconds(6));
				}
				case 9:
				{
					Menus.CreditsSay(new System.String[]{"Annesi onun bu yeni kişiliği hakkında endişeliydi... "});
					return Yield(10, new UnityEngine.WaitForSeconds(6));
				}
				case 10:
				{
					Menus.CreditsSay(new System.String[]{"Ama aynı zamanda çok mutluydu da, çünkü bu kabus sonunda bitmişti ", "ve ileriki günlerde oğlunun eski Ethan'a dönüşeceğine inanıyordu."});
					return Yield(11, new UnityEngine.WaitForSeconds(13));
				}
				case 11:
				{
					Menus.CreditsSay(new System.String[]{"Ne yazık ki, annesi gerçeği asla bilemeyecek...   ", "...Eski Ethan'ın asla geri dönemeyeceği gerçeğini...      "});
					return Yield(12, new UnityEngine.WaitForSeconds(4));
				}
				case 12:
				{
					// Creates the "b3" image and sets its alpha to 0 before the fade-in starts.
					tex2 = Msc.CreateEndingTexture("b3", 2);
					UnityEngine.Color startColor = tex2.guiTexture.color;
					startColor.a = 0f;
					tex2.guiTexture.color = startColor;
					i = 0;
					return FadeInStep();
				}
				case 13:
				{
					// Adds 0.01 alpha per step; 50 steps leave the image at about 0.5 alpha after
					// about 5 s.
					float raisedAlpha = (tex2.guiTexture.color.a + 0.01f);
					UnityEngine.Color raisedColor = tex2.guiTexture.color;
					raisedColor.a = raisedAlpha;
					tex2.guiTexture.color = raisedColor;
					i++;
					return FadeInStep();
				}
				case 14:
				{
					// Music is lowered slowly while Out runs.
					MapMusic.AtenuarSlow();
					self.StartCoroutine_Auto(self.Out());
					return Yield(15, new UnityEngine.WaitForSeconds(3.9f));
				}
				case 15:
				{
					// Waits 3.9 s after starting Out, then destroys the created image's object.
					UnityEngine.Object.Destroy(tex2.gameObject);
					YieldDefault(1);
					return false;
				}
				}
				return false;
			}
		}
	}
	[System.Serializable]
	internal sealed partial class EndingBadEndSequenceLeftGenerator : GenericGenerator<WaitForSeconds>
	{
		internal Endings self;
		public EndingBadEndSequenceLeftGenerator(Endings self_)
		{
			self = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			// Returns a fresh Enumerator holding the same Endings instance.
			return new Endings.EndingBadEndSequenceLeftGenerator.Enumerator(self);
		}
		[System.Serializable]
		internal sealed partial class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal Endings self;
			public Enumerator(Endings self_)
			{
				self = self_;
			}
		}
	}
}
