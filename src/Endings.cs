/*
 * Plays scripted ending scenes as Unity coroutines. Each method alternates Menus.CreditsSay
 * caption calls with WaitForSeconds pauses, so the scene's timing lives entirely in the wait
 * values between calls. Between captions the methods swap ending images through Msc and
 * ChangeFrame, run transitions and fades, play a one-shot sound on the main camera and change
 * music through MapMusic. The variants differ by narration language (Turkish, Polish, English) and
 * by which ending plays. Every method starts the Out coroutine at or near its end, and each must
 * itself be run through StartCoroutine, because calling an iterator method directly runs none of
 * its body.
 */
using UnityEngine;
using System.Collections;

public partial class Endings : MonoBehaviour
{
	/// <summary>
	/// Turkish narration of the good ending with the Warren storyline. Image frames NGP2 to NGP6
	/// are swapped in order, with a white transition and an electric sound before NGP3 and again
	/// before NGP6, and a music change between them.
	/// </summary>
	public virtual IEnumerator GoodEndingNGP_TK()
	{
		// The wait after each caption is the only thing deciding how long that caption stays
		// before the next call, so a longer text needs its following wait raised to stay readable.
		yield return new WaitForSeconds(3);
		Menus.CreditsSay(new string[] {"Çok fazla tuhaf ve korkunç andan sonra ", "Ethan sonunda gideceği yere ulaştı... "});
		yield return new WaitForSeconds(8);
		Menus.CreditsSay(new string[] {" Dr. Warren'ın gizli yerini buldu... "});
		yield return new WaitForSeconds(6);
		Menus.CreditsSay(new string[] {"Warren kendini tanıttı ve Ethan cihazını geri getirdiği için", " onun elini minnettarlıkla sıktı ve teşekkür etti... "});
		yield return new WaitForSeconds(11);
		// The texture is swapped just before the caption, so the new image and its text appear
		// together.
		Msc.UpdateEndingTexture("NGP2",gameObject);
		Menus.CreditsSay(new string[] {"Kırmızı Bölge'de daha fazla kalmanın bir anlamı yoktu. Warren'ın düşüncesine ", " göre asistanı oradaki varlıklar tarafından yok edilmişti", " ve Gloom'a bir an önce dönmelerine karar verdi.  "});
		yield return new WaitForSeconds(15);
		// The transition runs as its own coroutine and is not awaited, so the sound on the next
		// line starts at the same moment.
		StartCoroutine( Msc.ShowEndingWhiteTransition());
		// This needs Camera.main to exist and carry an AudioSource. The clip is loaded from
		// Resources again on every call, not cached.
		Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/Electric",typeof(AudioClip)));
		yield return	new WaitForSeconds(1);
		// The one-second wait above puts this texture swap partway through the running transition,
		// so the image changes under it.
		Msc.UpdateEndingTexture("NGP3",gameObject);		
		yield return new WaitForSeconds(3);
		Menus.CreditsSay(new string[] {"Döndüklerinde, edindikleri tecrübelerle ilgili uzun uzun konuştular. ", "Warren, ona gece yarısı bir sokağın ortasına ışınlandıklarını ve ", "ajanların onları pusuya düşürdüğünü anlattı. "});
		yield return new WaitForSeconds(15);
		Menus.CreditsSay(new string[] {"Mümkün olduğunca hızlı kaçmaları gerekmişti ve o sırada birbirlerinden ", "ayrılmışlardı ve cihazı da yol arkadaşı taşıyordu."});
		yield return new WaitForSeconds(9);
		Menus.CreditsSay(new string[] {"Bu olaydan sonra Marcus'tan hiç haber alamamıştı. "});
		yield return new WaitForSeconds(6);
		Menus.CreditsSay(new string[] {"Warren'ın Gloom'da seneleri geçmişti ve bu süre zarfında paralel", " dünyalar ve boyutlar arası yolculukla ilgili araştırmalarını devam ettirmişti. ", "Deneylerinden birinde Kırmızı Bölge'yi keşfetmiş ve merakının kurbanı olmuştu. "});
		yield return new WaitForSeconds(17);
		Menus.CreditsSay(new string[] {"Onu kurtarmasının karşılığı olarak, Warren, Ethan'ı gerçek dünyaya döndürmeyi ", "kabul etti fakat bu işlemin bir sakıncası vardı. "});
		yield return new WaitForSeconds(11);
		Menus.CreditsSay(new string[] {"Gerçek dünyadaki vücudu başka bir varlık tarafından ele geçirildiği için, ", "Ethan'ın tek dönüş seçeneği, gerçek dünyada yaşadığı çevreden ", "herhangi boş bir bedeni sahiplenmesiydi.  "});
		yield return new WaitForSeconds(14);
		Msc.UpdateEndingTexture("NGP4",gameObject);
		Menus.CreditsSay(new string[] {"Ethan şoktaydı. ", "Geçmişini, kimliğini ve hatta adını bile bilmediği birinin bedeninde", "yaşama fikri hiç hoşuna gitmemişti.  "});
		yield return new WaitForSeconds(11);
		Menus.CreditsSay(new string[] {"Yine de Ethan başka seçeneği olmadığının farkındaydı."});
		yield return new WaitForSeconds(6);
		Menus.CreditsSay(new string[] {"Bu boyun eğmeyi kendinden emin bir şekilde kabul etti ", "ve doktor hazırlıklara başladı."});
		yield return new WaitForSeconds(8);
		Msc.UpdateEndingTexture("NGP5",gameObject);
		Menus.CreditsSay(new string[] {"Her şey hazır hale geldikten sonra Warren Ethan'a sonunda uyanmak için", "zamanın geldiğini haber verdi ve ona iyi şanslar diledi.  "});
		yield return new WaitForSeconds(4);
		// The music is lowered first, and the new track is started only after the following 5 s
		// wait.
		MapMusic.AtenuarSlow();
		yield return new WaitForSeconds(5);
		// SetMusic is an iterator, so it has to be started as a coroutine; calling it plainly
		// would do nothing.
		StartCoroutine(MapMusic.SetMusic("GoodEndingNGP2",1));
		yield return new WaitForSeconds(4);
		// Same transition, sound and texture-swap pattern as before NGP3, this time bringing in
		// NGP6.
		StartCoroutine( Msc.ShowEndingWhiteTransition());
		Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/Electric",typeof(AudioClip)));
		yield return	new WaitForSeconds(1);
		Msc.UpdateEndingTexture("NGP6",gameObject);		
		yield return new WaitForSeconds(3);
		Menus.CreditsSay(new string[] {"Ethan'ın gözleri açıldı"});
		yield return new WaitForSeconds(5);
		
		Menus.CreditsSay(new string[] {"Şimdi yeniden başlamanın ve annesine ve bir şekilde kendi gerçek bedenine ", "kavuşmanın yolunu planlamanın zamanı gelmişti."});
		yield return new WaitForSeconds(11);
		Menus.CreditsSay(new string[] {"Bunun hiç kolay olmayacağını biliyordu..."});
		yield return new WaitForSeconds(5);
		Menus.CreditsSay(new string[] {"Ama buraya kadar ulaşmayı başarması ve Gloom'daki bütün engelleri atlatmış ", "olması bu trajediden önceki normal ve mutlu yaşamına tekrar ", "kavuşmayı da başarabileceği anlamına geliyordu."});
		yield return new WaitForSeconds(13);
		// The music is lowered 2 s before Out starts, and this method then ends.
		MapMusic.AtenuarSlow();
		yield return new WaitForSeconds(2);
		StartCoroutine(Out());
	}

	/// <summary>
	/// Polish bad ending. It hides the eye overlay, lays a full-screen image over the scene, fades
	/// this object's own image, and later turns that overlay black and moves it back before the
	/// closing captions.
	/// </summary>
	public virtual IEnumerator BadEndingPL ()
	{
		// Logs on entry before the first wait, so the log shows when the sequence was started.
		Debug.Log("Entro en bad");
		yield return new WaitForSeconds(3);
		// Color is a struct, so its alpha can't be set in place on guiTexture.color. The value is
		// copied, changed and assigned back.
		Color eyeColor = Menus.eyeGUI.guiTexture.color;
		eyeColor.a = 0;
		Menus.eyeGUI.guiTexture.color = eyeColor;
		Menus.CreditsSay(new string[] {"Zegar tykał,", "bez ustanku, "});
		yield return new WaitForSeconds(5);
		Menus.CreditsSay(new string[] {"ruch wskazówek bezlitośnie przypominał " , "o upływie czasu."});
		yield return new WaitForSeconds(7);
		// playerName is concatenated at the moment this call runs, so the value it holds then is
		// what shows.
		Menus.CreditsSay(new string[] {"Na skutek wielu wydarzeń rodzinne oszczędności " + playerName + " kurczyły się", "pieniądze na szpitalne wydatki skończyły się", "aż nastąpiło nieuniknione,"});
		yield return new WaitForSeconds(13);
		Menus.CreditsSay(new string[] {"..." + playerName + " przeżywał koszmar w świecie mroku,", "cierpiąc męki równoległego życia,"});
		yield return new WaitForSeconds(8);
		Menus.CreditsSay(new string[] {"podczas gdy w rzeczywistości jego ciało było niewrażliwe,", " na bodźce próbujące wyrwać go ze śpiączki," , " aby powrócił do rzeczywistości."});
		yield return new WaitForSeconds(11);
		// No wait follows this caption directly. The overlay setup, the 2 s fade and the 14 s wait
		// below keep it on screen for about 16 s.
		Menus.CreditsSay(new string[] {"Sprzęt medyczny utrzymywał go przy życiu. Kiedy, jego mózg", 
			" przestał wykazywać aktywność, a rodzinne oszczędności wyczerpały się,", 
			"lekarze zalecili odłączenie go od aparatury, kończąc jego cierpienia..."});
		// Spawned at viewport centre (0.5, 0.5) with z 7 and cast to GameObject. The reference is
		// kept so the same overlay can be recoloured and moved later in this method.
		GameObject tempWhite = (GameObject) Instantiate(Resources.Load("GUI/FinalScenes",typeof(GameObject)),new Vector3(0.5f,0.5f,7),Quaternion.identity);
		tempWhite.guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/Scene1B",typeof(Texture2D));
		// Fade loop of 20 steps, each lowering alpha by 0.05 and then waiting 0.1 s. That removes
		// 1.0 of alpha over about 2 s, so an image starting at alpha 1 reaches 0. It changes this
		// component's guiTexture, not tempWhite.
		int x = 0;
		while(x < 20)
		{
			Color fadeColor = guiTexture.color;
			fadeColor.a = fadeColor.a - 0.05f;
			guiTexture.color = fadeColor;
			yield return new WaitForSeconds(0.1f);
			++x;
		}
		yield return new WaitForSeconds(14);
		
		Menus.CreditsSay(new string[] { "Rezultat był taki, jak przewidywano,funkcje życiowe " + playerName + "'a wygasły", " zabijając wszelką nadzieję i kończąc agonię matki."});
		yield return new WaitForSeconds(11);
		
		Menus.CreditsSay(new string[] {"Z drugiej strony, przyjaciele Ethana zapomnieli o nim", "...i nigdy więcej o nim nie słyszeli."});
		yield return new WaitForSeconds(10);
		Menus.CreditsSay(new string[] {"Na pogrzebie Ethana pojawiła się tylko matka i kilku krewnych", " wierząc, że jego dusza opuściła ten świat,"});
		// Fade is started with 4 and true and not awaited. The 3.9 s wait places the recolour 0.1
		// s before that 4 runs out.
		StartCoroutine(Msc.Fade(4,true));
		yield return new WaitForSeconds(3.9f);
		// Opaque black: red, green and blue are 0 and alpha is 1.
		tempWhite.guiTexture.color = new Color(0,0,0,1);
		// Vector3 is also a struct, so position is copied, given z 1 instead of the spawn value 7,
		// and written back. That changes its draw order among GUITextures.
		Vector3 whitePosition = tempWhite.guiTexture.transform.position;
		whitePosition.z = 1;
		tempWhite.guiTexture.transform.position = whitePosition;
		yield return new WaitForSeconds(7);		
		Menus.CreditsSay(new string[] {"widoczny, fizyczny świat, który znamy...", "Ale co stało się w świecie " + playerName + "'a?"});
		yield return new WaitForSeconds(8);
		
		Menus.CreditsSay(new string[] {"Czy jego cierpienie dobiegło końca?", "Nie dowiemy się... dopóki sami tam nie trafimy....."});
		yield return new WaitForSeconds(8);
		// After the closing caption the music is lowered with the non-slow call, and Out starts 1
		// s later.
		Menus.CreditsSay(new string[] {"KONIEC"});
		yield return new WaitForSeconds(1);
		MapMusic.Atenuar();
		StartCoroutine(Out());
	}
	/// <summary>
	/// Polish good ending. It opens with the same six captions as BadEndingPL but leaves the eye
	/// overlay alone and creates no overlay. A single 16 s wait takes the place of the bad ending's
	/// overlay and fade steps, then ChangeFrame moves through Scene3 to Scene8.
	/// </summary>
	public virtual IEnumerator GoodEndingPL()
	{
		yield return new WaitForSeconds(3);
		Menus.CreditsSay(new string[] {"Zegar tykał,", "bez ustanku, "});
		yield return new WaitForSeconds(5);
		Menus.CreditsSay(new string[] {"ruch wskazówek bezlitośnie przypominał " , "o upływie czasu."});
		yield return new WaitForSeconds(7);
		Menus.CreditsSay(new string[] {"Na skutek wielu wydarzeń rodzinne oszczędności " + playerName + " kurczyły się", "pieniądze na szpitalne wydatki skończyły się", "aż nastąpiło nieuniknione,"});
		yield return new WaitForSeconds(13);
		Menus.CreditsSay(new string[] {"..." + playerName + " przeżywał koszmar w świecie mroku,", "cierpiąc męki równoległego życia,"});
		yield return new WaitForSeconds(8);
		Menus.CreditsSay(new string[] {"podczas gdy w rzeczywistości jego ciało było niewrażliwe,", " na bodźce próbujące wyrwać go ze śpiączki," , " aby powrócił do rzeczywistości."});
		yield return new WaitForSeconds(11);
		Menus.CreditsSay(new string[] {"Sprzęt medyczny utrzymywał go przy życiu. Kiedy, jego mózg", 
			" przestał wykazywać aktywność, a rodzinne oszczędności wyczerpały się,", 
			"lekarze zalecili odłączenie go od aparatury, kończąc jego cierpienia..."});
		// This stands in for the 2 s fade plus 14 s wait used after the same caption in
		// BadEndingPL, so both endings hold that caption for about 16 s.
		yield return new WaitForSeconds(16);
		
		Menus.CreditsSay(new string[] {"Bolesny płacz pełen cierpienia wydobywający się", "z piersi Monique,"});
		yield return new WaitForSeconds(7);
		// The frame changes just before its caption, as with each later ChangeFrame call here.
		ChangeFrame("Scene3");
		Menus.CreditsSay(new string[] {"tak silny, że przebijał się przez wymiary, w ostatniej sekundzie dotarł",
			" do " +playerName + "'a na chwilę przed,", "odłączeniem aparatury utrzymującej funkcje życiowe,"});
		yield return new WaitForSeconds(12);
		
		Menus.CreditsSay(new string[] {playerName + " zareagował, słaby impuls w jego mózgu", "wywołał lekki ruch palców,"});
		yield return new WaitForSeconds(7);
		
		ChangeFrame("Scene4");
		Menus.CreditsSay(new string[] {"Matka dostrzegła to i poinformowała o tym doktorów,", "aby mogli go w końcu obudzić."});
		yield return new WaitForSeconds(8);
		
		ChangeFrame("Scene5");
		Menus.CreditsSay(new string[] {"Jego umysł wrócił pusty i zagubiony,", "nie wiedział co się wokół niego dzieje, "});
		yield return new WaitForSeconds(9);
		
		ChangeFrame("Scene6");
		Menus.CreditsSay(new string[] {"Wiele bolesnych, rozmazanych wspomnień wróciło do umysłu,", "nie miały one jednak związku z teraźniejszością, "});
		yield return new WaitForSeconds(10);
		Menus.CreditsSay(new string[] {"brak znajomych twarzy, przyjaciół, krewnych,... "});
		yield return new WaitForSeconds(7);
		
		// Scene7 is shown alone for 3 s before its caption appears.
		ChangeFrame("Scene7");
		
		yield return new WaitForSeconds(3);
		Menus.CreditsSay(new string[] {"Jedynie wychudzona twarz jego matki obudziła w nim", "niewymowną radość i szczęście, zapowiadając nowy początek,... "});
		yield return new WaitForSeconds(13);
		
		ChangeFrame("Scene8");
		
		Menus.CreditsSay(new string[] {"...w świecie pełnym światła,", "w świecie, w którym " + playerName + " wiedział, że zacznie nowe życie."});
		yield return new WaitForSeconds(13);
		
		// Unlike the other endings in this file, this one makes no MapMusic call before Out, so
		// the music is left as it is.
		Menus.CreditsSay(new string[] {"Dzięki za grę!"});
		yield return new WaitForSeconds(3);
		StartCoroutine(Out());
	}

	/// <summary>
	/// Polish alternate bad ending. It runs captions, a black transition with frame b2, and then a
	/// separately created face image that fades in while the last caption plays. The face is
	/// destroyed 3.9 s after Out has been started.
	/// </summary>
	public virtual IEnumerator BadEndingB_PL()
	{
		yield return new WaitForSeconds(3);
		
		Menus.CreditsSay(new string[] {"Minął tydzień...      ", 
			"odkąd Ethan opuścił smutny i obskurny szpital."});
		yield return new WaitForSeconds(7);
		
		Menus.CreditsSay(new string[] {"matka nie posiadała się z radości gdy doktor", 
			"poinformował ją o przebudzeniu syna."});
		yield return new WaitForSeconds(9);
		
		Menus.CreditsSay(new string[] {"Ethan zachowywał się dziwniej niż zwykle, ledwo mówił ",
			" dziwnym głosem, innym od własnego....  "});
		yield return new WaitForSeconds(10);
		Menus.CreditsSay(new string[] {"wydawał się inny i skonsternowany, lekarze twierdzili, że może to być ",
			"efekt posttraumatyczny po nieudanej operacji.   "});
		yield return new WaitForSeconds(11);
		// The black transition is not awaited, so the b2 swap one second later happens while it is
		// still running.
		StartCoroutine(Msc.ShowEndingBlackTransition());
		
		yield return new WaitForSeconds(1);
		Msc.UpdateEndingTexture("b2",gameObject);
		yield return new WaitForSeconds(2);			
		
		Menus.CreditsSay(new string[] {"Był normalny dzień, Ethan jadł obiad.  "});
		yield return new WaitForSeconds(5);
		Menus.CreditsSay(new string[] {"Matkę zastanawiała jego nowa osobowość... "});			
		yield return new WaitForSeconds(6);
		Menus.CreditsSay(new string[] {"ale była jednocześnie szczęśliwa, że koszmar oczekiwania dobiegł końca ",  "i wierzyła, że Ethan powróci do dawnej postaci."});
		yield return new WaitForSeconds(14);						
		
		
		// Only a 3 s wait follows, but the 5 s face fade-in below also passes before the next
		// caption, so this one stays up for about 8 s.
		Menus.CreditsSay(new string[] {"Na nieszczęście dla niej, nie dowiedziała się,    ", "że dawny Ethan nigdy nie powróci...      "});
		yield return new WaitForSeconds(3);
		// CreateEndingTexture returns the face object. This method holds the only reference shown
		// and destroys the object itself at the end.
		GameObject evilFace = Msc.CreateEndingTexture("b3",2);
		Color faceColor = evilFace.guiTexture.color;
		// Alpha starts at 0 so the face can be faded in from fully hidden.
		faceColor.a = 0;
		evilFace.guiTexture.color = faceColor;	
		// Fade-in of 50 steps, each waiting 0.1 s before adding 0.01. Starting from 0, the face
		// reaches alpha 0.5 after about 5 s, so it ends half transparent. Because the wait comes
		// first, the first change lands 0.1 s in.
		int x = 0;
		while(x < 50)
		{
			yield return new WaitForSeconds(0.1f);		
			Color fadeColor = evilFace.guiTexture.color;
			fadeColor.a = fadeColor.a + 0.01f;
			evilFace.guiTexture.color = fadeColor;
			++x;
		}
		Menus.CreditsSay(new string[] {" ...bo nie ma go już pomiędzy nami..."});
		yield return new WaitForSeconds(6);
		
		// Out is started and not awaited, so this method keeps running alongside it.
		MapMusic.AtenuarSlow();
		StartCoroutine(Out());
		// The face stays visible for the first 3.9 s of Out. evilFace is already a GameObject, so
		// evilFace.gameObject is that same object.
		yield return new WaitForSeconds(3.9f);
		Destroy(evilFace.gameObject);			
	}

	/// <summary>
	/// Polish version of GoodEndingNGP_TK. It uses the same frame order, transitions, sound and
	/// music steps, but some caption waits are shorter.
	/// </summary>
	public virtual IEnumerator GoodEndingNGP_PL()
	{
		yield return new WaitForSeconds(3);
		Menus.CreditsSay(new string[] {"Po wielu dziwacznych i przerażających przygodach, ", "Ethan osiągnął cel... "});
		yield return new WaitForSeconds(8);
		Menus.CreditsSay(new string[] {" znalezienie kryjówki Dr. Warrena... "});
		yield return new WaitForSeconds(6);
		Menus.CreditsSay(new string[] {"Warren przedstawił się i uścisnął chłopcu dłoń", " oraz podziękował mu za dostarczenie urządzenia... "});
		yield return new WaitForSeconds(10);
		// The image swap is paired with the caption so frame and text change together.
		Msc.UpdateEndingTexture("NGP2",gameObject);
		Menus.CreditsSay(new string[] {"Nie było już sensu pozostawania w czerwonym wymiarze, Warren założył ", "że Marcusa pochłonęły złe istoty", " i postanowił wrócić do mroku.  "});
		yield return new WaitForSeconds(13);
		// Transition and sound start together, and the NGP3 swap follows one second later under
		// the running transition.
		StartCoroutine( Msc.ShowEndingWhiteTransition());
		Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/Electric",typeof(AudioClip)));
		yield return	new WaitForSeconds(1);
		Msc.UpdateEndingTexture("NGP3",gameObject);		
		yield return new WaitForSeconds(3);
		Menus.CreditsSay(new string[] {"Po powrocie, bohaterowie rozmawiali o swych przeżyciach. ", "Warren wyjaśnił że podczas podróży, ", "trafił na agentów, którzy złapali go i Marcusa w zasadzkę... "});
		yield return new WaitForSeconds(14);
		Menus.CreditsSay(new string[] {" biegli ile sił w nogach, rozdzielili się ", "a jego asystent uciekł z urządzeniem..."});
		yield return new WaitForSeconds(9);
		Menus.CreditsSay(new string[] {"po którym słuch zaginął. "});
		yield return new WaitForSeconds(6);
		Menus.CreditsSay(new string[] {"Warren żył kilka lat w mroku, ", "prowadząc badania o podróżach międzywymiarowych, ", "podczas podróży do czerwonego wymiaru został uwięziony przez swą ciekawość. "});
		yield return new WaitForSeconds(15);
		Menus.CreditsSay(new string[] {"Jako nagrodę za ocalenie, Warren zgodził się przywrócić Ethana do życia, ", "ale miało to swoją wadę. "});
		yield return new WaitForSeconds(10);
		Menus.CreditsSay(new string[] {"Ciało Ethana opanowała inna istota, więc chłopak ",
			"musiał powrócić w innym ciele ", "obcej osoby żyjącej w jego otoczeniu.  "});
		yield return new WaitForSeconds(12);
		Msc.UpdateEndingTexture("NGP4",gameObject);
		Menus.CreditsSay(new string[] {"Ethan był w szoku, nie podobał mu się ten pomysł, ", "nie chciał być inną osobą, ", "nie znając jej przeszłości ani imienia.  "});
		yield return new WaitForSeconds(12);
		Menus.CreditsSay(new string[] {"Nie miał jednak innego wyboru."});
		yield return new WaitForSeconds(5);
		Menus.CreditsSay(new string[] {"Zgodził się na propozycję, ", "a doktor zaczął przygotowania."});
		yield return new WaitForSeconds(8);
		Msc.UpdateEndingTexture("NGP5",gameObject);
		Menus.CreditsSay(new string[] {"Gdy wszystko było już gotowe, Warren ", "dał znak i pożegnał się z Ethanem, życząc mu powodzenia i szczęśliwego powrotu, "});
		yield return new WaitForSeconds(4);
		// The music is lowered, then 5 s later the new track is started as a coroutine, matching
		// the Turkish version.
		MapMusic.AtenuarSlow();
		yield return new WaitForSeconds(5);
		StartCoroutine(MapMusic.SetMusic("GoodEndingNGP2",1));
		yield return new WaitForSeconds(4);
		// Second white transition, with NGP6 swapped in one second after it starts.
		StartCoroutine( Msc.ShowEndingWhiteTransition());
		Camera.main.audio.PlayOneShot((AudioClip)Resources.Load("sounds/Electric",typeof(AudioClip)));
		yield return	new WaitForSeconds(1);
		Msc.UpdateEndingTexture("NGP6",gameObject);		
		yield return new WaitForSeconds(3);
		Menus.CreditsSay(new string[] {"Ethan zbudził się... "});
		yield return new WaitForSeconds(5);
		
		Menus.CreditsSay(new string[] {"Nadszedł czas na nowe życie, plan odzyskania matki, ", " i pierwotnego ciała."});
		yield return new WaitForSeconds(10);
		Menus.CreditsSay(new string[] {"Wiedział, że nie będzie to łatwe zadanie..."});
		yield return new WaitForSeconds(5);
		Menus.CreditsSay(new string[] {"Ale po tym, co przeżył w mroku, ", "wierzył, że mu uda mu się odzyskać dawne ", "szczęśliwe życie sprzed tragedii."});
		yield return new WaitForSeconds(12);
		// The final lowering comes 2 s before Out, after which this method ends.
		MapMusic.AtenuarSlow();
		yield return new WaitForSeconds(2);
		StartCoroutine(Out());
	}

	/// <summary>
	/// English version of BadEndingPL. It has the same eye hiding, overlay spawn, 2 s fade, Fade
	/// call, blackening and z move, but its caption waits differ in places.
	/// </summary>
	public virtual IEnumerator BadEndingEN()
	{
		Debug.Log("Entro en bad");
		yield return new WaitForSeconds(3);
		// The eye overlay's alpha is set to 0 through a copied Color, because the struct can't be
		// changed in place.
		Color eyeColor = Menus.eyeGUI.guiTexture.color;
		eyeColor.a = 0;
		Menus.eyeGUI.guiTexture.color = eyeColor;
		Menus.CreditsSay(new string[] {"The tick tock of the clock continued its march,", "without stopping, "});
		yield return new WaitForSeconds(8);
		Menus.CreditsSay(new string[] {"at a relentless pace that showed the inexorable power of time ", "on the face of the people."});
		yield return new WaitForSeconds(8);
		Menus.CreditsSay(new string[] {"Many events happened and " + playerName + " family savings decreased", "paying the expensive hospital fees", "until it became untenable,"});
		yield return new WaitForSeconds(11);
		Menus.CreditsSay(new string[] {"..." + playerName + " continued being stuck in his world of darkness,", "suffering the torment of the parallel life he had,"});
		yield return new WaitForSeconds(10);
		Menus.CreditsSay(new string[] {"while in our presence his body lied inert,", " to the stimuli that continually tried to reanimate him,", " keeping alive the hope of waking him up."});
		yield return new WaitForSeconds(11);
		Menus.CreditsSay(new string[] {"Only the medical equipment kept him tied to life. However,", 
			"when his brain stopped showing activity and with all family’s savings depleted,", 
			"the doctors recommended disconnecting him, ending his suffering..."});
		// The overlay is spawned at viewport centre with z 7 and keeps its reference for the later
		// recolour and move.
		GameObject tempWhite = (GameObject) Instantiate(Resources.Load("GUI/FinalScenes",typeof(GameObject)),new Vector3(0.5f,0.5f,7),Quaternion.identity);
		tempWhite.guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/Scene1B",typeof(Texture2D));
		int x = 0;
		// 20 steps of -0.05 alpha, 0.1 s apart, take this component's own image from alpha 1 to 0
		// in about 2 s. tempWhite is not faded.
		while(x < 20)
		{
			Color fadeColor = guiTexture.color;
			fadeColor.a = fadeColor.a - 0.05f;
			guiTexture.color = fadeColor;
			yield return new WaitForSeconds(0.1f);
			++x;
		}
		yield return new WaitForSeconds(14);
		
		Menus.CreditsSay(new string[] { "The results were as expected, " + playerName + "'s vital functions ceased", " shattering all the hope, and ending his mother's agony."});
		yield return new WaitForSeconds(11);
		
		Menus.CreditsSay(new string[] {"On the other hand, his friends eventually forgot him", "... and never heard of him again."});
		yield return new WaitForSeconds(9);
		Menus.CreditsSay(new string[] {"His funeral was lonely as only his mother and some relatives attended", " believing his soul was finally free on this world,"});
		// The 3.9 s wait places the overlay change 0.1 s before the 4 passed to Fade.
		StartCoroutine(Msc.Fade(4,true));
		yield return new WaitForSeconds(3.9f);
		// The overlay turns opaque black, and its z then drops from 7 to 1 through a copied
		// position.
		tempWhite.guiTexture.color = new Color(0,0,0,1);
		Vector3 whitePosition = tempWhite.guiTexture.transform.position;
		whitePosition.z = 1;
		tempWhite.guiTexture.transform.position = whitePosition;		
		yield return new WaitForSeconds(7);
		
		Menus.CreditsSay(new string[] {"the world we can see, the physical world we all know about...", "But what happened on " + playerName + "'s gloomy world?"});
		yield return new WaitForSeconds(9);
		Menus.CreditsSay(new string[] {"Has it really ended or is he still suffering there?", "We will never know... until its our turn to go there....."});
		yield return new WaitForSeconds(9);
		// The last caption gets 1 s, then the music is lowered and Out is started as the method's
		// final step.
		Menus.CreditsSay(new string[] {"THE END"});
		yield return new WaitForSeconds(1);
		MapMusic.Atenuar();
		StartCoroutine(Out());
	}
}
