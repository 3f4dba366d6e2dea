/*
 * Supplies the Polish title and body text of in-game notes, looked up by a numeric note id. The
 * single static method switches on the id. For ids 1 through 25 it builds a new two-element string
 * array, with the title at index 0 and the body at index 1. Every other id gives null. Most bodies
 * are fixed literals joined with +, but the id 1 body is assembled from GlobalVariables key names
 * each time it is requested.
 */
using System;
using UnityEngine;

public partial class TextList : MonoBehaviour
{
	/// <summary>
	/// Static, so callers need no TextList instance or scene object to read a note. Callers must
	/// check for null before indexing the result, because unknown ids return null rather than
	/// throwing. Each case allocates its own array, so a caller that edits the returned array does
	/// not change what later calls return for the same id.
	/// </summary>
	public static string[] GetNoteInfoPolish(int noteid)
	{
		// The cases are written from 25 down to 1, but switch matching does not depend on their
		// order. A new id can go anywhere in the list. Reusing an existing case label is a compile
		// error.
		switch (noteid)
		{
			// Shortest note: a one-line hint and a sign-off. In every body, a single $& sits
			// between consecutive lines and $&$& sits between paragraphs. The method returns these
			// tokens untouched, so whatever displays the body has to handle them.
			case 25:
				return new string[]
				{
					"NIE IGNORUJ TEGO",
					"Brakująca część jest na ścianie.$&$&" +
					"Nieznajomy."
				};
			// Diary entry from someone hiding after lighting candles. The sign-off is preceded by
			// "$&$& " with a trailing space, so the signature line begins with a space, unlike
			// most other notes.
			case 24:
				// The pieces are split only to keep source lines short. Each piece ends with a
				// space before the next begins, so words do not run together when joined. Dropping
				// that space when editing would merge two words.
				return new string[]
				{
					"Czuję się bezpieczniej",
					"Nie wiem, ile jeszcze to będę znosić. To coś przeraża mnie. Ale jest też dziwne. Odkąd zapaliłem " +
					"świece, czuję, że mnie już nie ściga. Może to zbieg okoliczności, ale nie mam pojęcia, co teraz robi. " +
					"Ciągle hałasuje. To coś wie, że tu jestem, lecz do mnie nie przychodzi. Dlaczego? Chyba nie chcę znać " +
					"odpowiedzi. Muszę znów spróbować się stąd wyrwać w odpowiednim czasie.$&$& Marcus."
				};
			// Farewell note with no $& tokens, so its whole body is a single paragraph.
			case 23:
				return new string[]
				{
					"Wisielec",
					"Jestem już tym zmęczony. Nie mogę ciągle uciekać i ukrywać się. Nie mam szans na ocalenie. Próbowałem wszystkiego oprócz " +
					"tego, co mówili inni... Mam nadzieję, że mieli rację. Żegnaj, okrutny świecie... Nic nie przwyróci mnie do życia."
				};
			// Note about a door locked ahead of the creatures and a key hidden in a park. It ends
			// with a one-word sign-off separated by $&$&.
			case 22:
				return new string[]
				{
					"Ukryty klucz",
					"Zamknąłem te drzwi, zanim zrobiły to kreatury. Użyj tej ścieżki tylko w ostateczności. Ta trasa " +
					"prowadzi w stronę parkingu, który jest ciemny i niebezpieczny. Klucz możesz znaleźć gdzieś w małym parku. " +
					"Mam nadzieję, że twa cierpliwość przyniesie owoce.$&$&" +
					"Ktoś."
				};
			// Long letter telling the reader to follow flags and avoid dark places. After the main
			// text, single $& tokens keep the closing wish and the signature on separate
			// consecutive lines. A $&$& then sets the postscript apart as its own paragraph.
			case 21:
				return new string[]
				{
					"Znaleźć Warrena",
					"Witaj tajemniczy wędrowcze, gratuluję ci niesamowitej odwagi. Streszczę się. Czas ucieka. Jeśli nie " +
					"znalazłeś schronienia ze światłem, pochłonią cię agenci. Znikniesz na zawsze. Agenci mieszkają " +
					"w całkowitej ciemności. To zdolni myśliwi tropiący swe ofiary. Kryją się w otworach wentylacyjnych " +
					"budynków, bo w ten sposób mogą się szybko przemieszczać. Boją się światła, " +
					"bo może je zabić. Zostawiam po drodze flagi. Idź ich śladem. Mój kolejny cel to " +
					"tył centrum handlowego. Musisz wywalczyć sobie przejście, bo agenci będą zamykać drzwi i czekać na swoje ofiary w " +
					"ślepych zaułkach.$&$&" +
					"Powodzenia... i spiesz się.$&" +
					"Dr. Warren$&$&" +
					"P.S.Marcus, jeśli to czytasz, przestań szukać urządzenia i zrób to samo. Podążaj za flagami. Inaczej zginiesz. Ktoś w końcu nas uratuje."
				};
			// A doctor's apology for a locked door, warning that the route behind the building
			// needs a light source. It closes with a signature after $&$&.
			case 20:
				return new string[]
				{
					"Śmiertelna pułapka",
					"Witam i przepraszam za zamknięcie tych drzwi. Z tyłu tego budynku znajduje się bezpośrednie wejście do mojego obozu, ale wnetrze jest " +
					"zbyt niebezpieczne. Udało mi się przedostać tamtędy z pochodnią, ale bez źródła światła taka wyprawa to samobójstwo. Nie ma szans, " +
					"by bez niego przetrwać. Jeszcze raz przepraszam. Spróbuj znaleźć inną drogę do mojego obozu zanim zapadnie zmrok. Ciemność jest " +
					"naszym wrogiem.$&$&" +
					"Dr. Warren."
				};
			// Manager's warning to staff about a key found under a truck seat. It follows the same
			// letter shape: body, $&$&, then signature.
			case 19:
				return new string[]
				{
					"Leniwi pracownicy",
					"Znalazłem klucz personelu. Leżał w ciężarówce pod siedzeniem. Następnym razem bądźcie ostrożniejsi. " +
					"Nie możemy mieć opóźnień. Od tego zależy, czy utrzymacie tę pracę. To ostatnie ostrzeżenie. " +
					"Jeszcze jedna wpadka i zostaniecie zwolnieni.$&$&" +
					"Kierownik."
				};
			// Unsigned message between conspirators. Its last paragraph is a closing sentence
			// after $&$& rather than a name.
			case 18:
				return new string[]
				{
					"Kapuś",
					"Drogi kacie, mamy w szeregach kapusia. Ktoś wygadał się o naszej wpadce. Teraz sprawę weźmie " +
					"pod lupę kierownictwo. Ta wpadka to twoja wina i na tobie spoczywa obowiązek zniszczenia dowodów. Nie możemy " +
					"wynieść stąd ciała. To zbyt ryzykowne posunięcie. Spal tę notatkę jak najszybciej " +
					"i rozczłonkuj ciało Harrisona -nakarm je psami czy coś- potem wszystko wyczyść.$&$&" +
					"Od tego zależy, czy będziemy wolni. Nie spieprz tej sprawy."
				};
			// Task list in which every item starts with $&-, so each item begins a new line. $&$&
			// separates the two headed groups. The text writes out an apartment number and keypad
			// digits as plain characters.
			case 17:
				return new string[]
				{
					"Obowiązki asystenta",
					"Lista obowiązków:$&$&" +
					"- Naprawić urządzenie relokacyjne.$&" +
					"- Sprawdzić skład powietrza w różnych miejscach i napisać podsumowanie.$&" +
					"- Narysować mapę okolicy i wypisać koordynaty strategicznych punktów.$&" +
					"- Nagrać film o tym miejscu jako dowód zapasowy.$&$&" +
					"Inne zadania:$&$&" +
					"-Warren potrzebuje do śledztwa starych notatek. Muszę iść do jego apartamentu w mieście, znaleźć je i zwrócić. " +
					"Numer apartamentu to 2-5 a kod to 4 8 5.$&" +
					"-Operacja ratunkowa #2: Musimy znaleźć nową drogę, by rozproszyć strażników podczas gdy jeden z nas uwolni większą " +
					"liczbę więźniów."
				};
			// Longest body in the table. The coordinate lines start with three literal spaces
			// after $& and use the degree sign inside square brackets. These characters are plain
			// text here, so any change to the brackets, commas or symbols changes exactly what the
			// player reads.
			case 16:
				return new string[]
				{
					"Maszyna międzywymiarowa",
					"Podróż międzywymiarowa jest możliwa dzięki mojej nowej maszynie. Jej budowa zajęła mi siedem " +
					"lat. Zbudowana jest z materiałów znalezionych w mroku. Poprzez wprowadzenie odpowiednich koordynatów da się dostać " +
					"do dowolnego wymiaru. Jednakże ma ona swoje ograniczenia. Maszyna może teleportować jedynie do wewnętrznych podwymiarów tworząc przy tym możliwość " +
					"powrotu do mojego laboratorimu przy użyciu urządzenia relokacyjnego. Posiadanie go jest niezbędne podczas podróży. W przeciwnym wypadku " +
					"nie możnaby było wrócić. W przyszłości rozwinę tę technologię by miała jeszcze więcej możliwości.$&$&" +
					"Nie rozgryzłem jeszcze mechanizmu rozpoznawania koordynatów wymiarów w pustce. Dotychczas znalazłem jedynie dwa " +
					"miejsca; ciemny tunel i czerwony wymiar. Pierwszy wydaje się jedynie wiecznym miejscem w próżni otoczonym przez dziwne głosy, wydobywające " +
					"się z nieznanych źródeł. Czerwony wymiar jest za to opisany w moich innych dokumentach. Jeśli czytasz moje poufne dokumenty, to " +
					"tylko dlatego, że nie ma mnie w pobliżu, bo jestem w trakcie podróży. Zaczekaj tu do mojego powrotu.$&$&" +
					"Koordynaty:$&" +
					"   Ciemny tunel: [3,8,1,120°]$&" +
					"   Czerwony wymiar: [7,6,2,30°]$&$&" +
					"P.S. Na maszynie są dwa indykatory; indykator pulsu, mówiący czy podróżnik wciąż żyje, i indykator " +
					"połączenia(małe światło na szczycie maszyny) mówiący czy urządzenie relokacyjne ma połączenie z maszyną. " +
					"Jeśli mój puls jest aktywny ale światełko nie pali się, oznacza to, że utknąłem. Jeśli potrzebujesz mej pomocy, uratuj mnie! " +
					"Weź urządzenie relokacyjne i wybierz się do czerwonego wymiaru. Zostawię po drodze parę wskazówek, jak mnie znaleźć.$&$&" +
					"Dr. Warren."
				};
			// Description of the red dimension, in three parts: observations, dangers, and a
			// signature, each separated by $&$&.
			case 15:
				return new string[]
				{
					"Czerwony wymiar",
					"Nazwałem to miejsce w ten sposób, bo jest całe czerwone! Źródło światła jest nieznane. Normalnie jest nim Słońce, ale tutaj " +
					"wszystko jest czerwone nawet w nocy i podziemiach. Może nawet powietrze jest czerwone i stanowi niezwykły " +
					"chemiczny związek. Zbadam to podczas kolejnej wyprawy.$&$&" +
					"Atmosfera jest ciężka a czas nie jest zamrożony. Noce są straszne i nieprzyjazne. Nie wiem, jakie " +
					"zagrożenia tu na mnie czyhają. Poszedłem tam tylko raz, by zaspokoić ciekawość. Pójdę tam ponownie z zapasami i moim " +
					"asystentem, Marcusem.$&$&" +
					"Dr. Warren."
				};
			// Essay on the dark realm and how people fade into spirits there. It has two
			// paragraphs and a signature, separated by $&$&.
			case 14:
				return new string[]
				{
					"Rozprawa o Mroku",
					"Ten wymiar jest fascynujący. Ludzie utknęli tu na skutek otarcia się o śmierć w rzeczywistości. " +
					"Wciąż nie wiem, czemu brama mroku znajduje się tak blisko pustki. " +
					"Pewnie zależy to od sposobu zostawienia ciała w rzeczywistości. Mrok, jak nazywam to miejsce, to " +
					"druga szansa na odrodzenie. W teorii podróż między wymiarami jest możliwa i zmienia się podczas " +
					"niej ciała. Może minąć trochę czasu zanim zrozumiem jak działają podróże astralne.$&$&" +
					"Życie w mroku jest inne. Ludzie nie starzeją się. Po prostu się rozpadają, niezależnie " +
					"od czasu, który tu nie istnieje. Ten świat pochłania wszystkich, którzy są tu zbyt długo. Ciemność " +
					"utrzymuje cię przy życiu. Po pewnym czasie twa energia słabnie, aż w końcu tracisz rozum i " +
					"stajesz się duchem, który jest drobną formą mroku. Gdy się w niego przemienisz, nie ma " +
					"ratunku - przepadniesz na zawsze.$&$&" +
					"Dr. Warren."
				};
			// Notes on a device operated with a large red button. It has the same three-block
			// layout of description, explanation and signature.
			case 13:
				return new string[]
				{
					"Urządzenie inkarnacyjne",
					"To nietypowy eksperyment. Lepsza wersja urządzenia inkarnacyjnego. Mam je w laboratorium. " +
					"Działa na tej samej zasadzie i zabierze cię w stronę rzeczywistości, ale z powodu nanotechnicznej natury ma ono " +
					"swoje ograniczenia energetyczne. Odrodzi cię jako małe zwierzę lub owada.$&$&" +
					"Jak to działa? Nie będę wnikać w szczegóły, bo to dość skomplikowane. Jedyne, co musisz wiedzieć, to że " +
					"kliknięcie wielkiego czerwonego guzika załatwi sprawę.$&$&" +
					"Dr. Warren."
				};
			// Invitation to meet in a town by a lake, with directions over the mountains. It is
			// signed after $&$&.
			case 12:
				return new string[]
				{
					"Spotkaj doktora",
					"Witaj, wędrowcze! Jeśli szukasz sposobu, by powrócić do rzeczywistości (i wiesz, że ten wymiar jest " +
					"od niej daleki) i nie udało ci się popełnić samobójstwa, spotkaj się ze mną. Jestem w mieście nieopodal jeziora. " +
					"Jeśli nie będzie żadnych łodzi, przejdź przez góry na końcu parku. Znajdziesz mnie w domu z widoczną na nim flagą.$&$&" +
					"Dr. Warren."
				};
			// Camp welcome note. Its closing line is preceded by three $& tokens instead of two,
			// giving a wider gap than the usual paragraph break. One literal piece begins with a
			// space (" czarne cienie") because the preceding piece ends with a comma and no space.
			case 11:
				return new string[]
				{
					"Obóz samobójców",
					"Drogi wojowniku, witamy w naszym obozie. Jak pewnie widzisz, wszyscy jesteśmy martwi.A raczej żywi, jeśli " +
					"nasza teoria jest prawdziwa. Pewnie chcesz się do nas przyłączyć. Nasza teoria " +
					"oparta jest na informacjach od Warrena, który żyje w pobliskim mieście. Po długich naradach " +
					"postanowiliśmy zastosować się do jego rad.$&$&" +
					"Więc o co chodzi? Samobójstwo, tak... Dostaliśmy się do pustki przez przypadek, następnie trafiliśmy do mroku. Śmierć " +
					"w mroku oznacza powrót do pustki, a potem do rzeczywistości. Tak przynajmniej uważamy i sprawdzamy " +
					"te teorię. Przebywanie zbyt długo w tym miejscu byłoby dla nas zgubą. Warren wyjaśnił nam, " +
					"że jeśli tu zostaniemy, stracimy rozum a nasze ciała zamienią się w duchy," +
					" czarne cienie widoczne z bliskiej odległości.$&$&" +
					"Czy warto zaryzykować? Wszystko zależy od Ciebie.$&$&$&" +
					"Powodzenia..."
				};
			// First-person account of hiding in a grove. It contains no $& tokens, so it is a
			// single paragraph.
			case 10:
				return new string[]
				{
					"Oczy we mgle",
					"Nie wiem, czy ten lasek to bezpieczna opcja, ale to idealne miejsce do ukrycia się " +
					"przed cieniami. Na początku byłem przerażony obecnością strażników, gapiących się na mnie " +
					"przez drzewa. Musiałem zaryzykować i zostać w tym miejscu, ponieważ powrót oznaczałby " +
					"ponowne spotkanie z 'tym czymś' i tylko Bóg wie, co by się potem stało. Na szczęście strażnicy " +
					"okazali się przyjaźni. Byli tacy jak ja, lecz żyli w inny sposób. Z jakiegoś powodu mroczna siła nie chciała " +
					"przekraczać głównej bramy."
				};
			// Puzzle hint for a door opened by playing a melody in reverse order. In the closing,
			// one $& puts the farewell and the signer on consecutive lines.
			case 9:
				return new string[]
				{
					"Muzyczne drzwi",
					"Nie otwieraj tych drzwi, chyba że wiesz, co robisz. Ten gość z więzienia jest niebezpieczny. Nie może uciec. " +
					"Nie jest zły, lecz nieprzewidywalny; może narobić kłopotów w przyszłości.$&$&" +
					"By dowieść, że jesteś myślącą istotą a nie tą kreaturą musisz rozwiązać zagadkę, aby " +
					"odblokować drzwi na dole. Nie będę mówił metaforami jak inni tutaj. " +
					"Zagraj melodię w odwrotnej kolejności.Wariaci z tego miejsca nie potrafią rozróżnić dźwięków.$&$&" +
					"Powodzenia,$&Ktoś."
				};
			// Multi-day diary. Each day heading is followed by a single $&, so its entry starts on
			// the next line, and $&$& separates one day from the next.
			case 8:
				return new string[]
				{
					"Bracia Dallas",
					"Dzień 1:$&" +
					"W końcu udało nam się uciec z tego przeklętego miejsca.To coś torturowało nas! Jeśli to czytasz, jeśli widzisz to coś, " +
					"uciekaj lub skryj się gdzieś. 'Coś' łapie i torturuje ludzi. Znaleźliśmy pistolet, lecz był bezużyteczny. To jest nieśmiertelne. " +
					"Nie jest człowiekiem. Uwolnił nas dziwak... Wiele wie o tym miejscu. Jeśli musisz z nim porozmawiać " +
					"kieruj się w stronę miasta. Idź przez góry i las.$&$&" +
					"Dzień 2:$&" +
					"Znów gadaliśmy z dziwakiem. Powiedział nam, że to nie jest prawdziwy świat. Stwierdził, że utknęliśmy, " +
					"w świecie mroku. Jedyny sposób, by wrócić do rzeczywistości to śmierć w tym miejscu? Nie jest łatwo się zabić! " +
					"Co jeśli... co jeśli to żart lub wymysł szaleńca? Musi istnieć inny sposób. To nie ma sensu.$&$&" +
					"Dzień 6:$&" +
					"Nic nowego się nie dzieje. Wciąż żyjemy. To 'coś' jeszcze nas nie znalazło, lecz jest blisko. Wyczuwam to. Słyszę " +
					"dziwne dźwięki, które wydaje. Czy coś mówi? Nie zostało wiele czasu, w końcu " +
					"nas znajdzie... Musimy spróbować pomysłu dziwaka. Miał rację. To nieprawdziwy świat. " +
					"Nie jesteśmy głodni... ani spragnieni. Nie wiem nawet, jak tu trafiliśmy. Zakończymy swe cierpienie, " +
					"raz na zawsze. Tylko Bóg wie, co stanie się potem.$&$&" +
					"Bracia Dallas."
				};
			// Newspaper-style article with no $& tokens, returned as one paragraph.
			case 7:
				return new string[]
				{
					"Artykuł o mordercy",
					"Mark Harrison został złapany przez FBI podczas próby 21-szego zabójstwa i skazany w ubiegły wtorek na śmierć po wielu latach bezowocnych pościgów. " +
					"Ostatnim celem zabójcy był starzec w swym apartamencie. Motywy mordercy nie są znane. Lokalne plotki " +
					"głoszą, że Harrison przetrwał swoją egzekucję a wszystkie dowody w tej sprawie uległy zniszczeniu. Władze stanowczo zaprzeczają " +
					"tym plotkom i twierdzą, że wydali ciało rodzinie zabójcy."
				};
			// Property sale declaration. The first piece ends with three spaces before the next
			// piece, and $&$&$& puts an extra gap before the signature line.
			case 6:
				return new string[]
				{
					"Sprzedaż posiadłości",
					"Ja, Monique P., deklaruję sprzedaż apartamentu 5-1 Panu Jamesowi S. za kwotę 350.000$ w dniu 18-stego kwietnia 2015r.   " +
					"Posiadłość ulokowana jest w Gray Rock Residence na Oswald Ave, posiada 1 łazienkę, 2 sypialnie, pokój dzienny i kuchnię.$&$&$&" +
					"Podpis: Monique P."
				};
			// Letter about an item hidden in a labyrinth, referring to a hint left on a wall. It
			// is signed with the same word as note 25.
			case 5:
				return new string[]
				{
					"W labiryncie",
					"Witam, wojowniku! Proszę o wybaczenie. Musiałem schować ten przedmiot w labiryncie zanim odszedłem. Mam nadzieję, że pojąłeś moją wskazówkę zostawioną na ścianie " +
					"bez większych problemów. Z drugiej strony... szczęściarz z Ciebie! Mam nadzieję, że pomoże ci ona osiągnąć to, do czego " +
					"tak wytrwale dążysz. Unikaj cieni, powodzenia.$&$&" +
					"Nieznajomy."
				};
			// Weekly shift notice for a nurse. It includes a facility keypad code written as
			// spaced digits in the text.
			case 4:
				return new string[]
				{
					"Obowiązek pielęgniarki",
					"Lauro, oto twój tygodniowy raport. W szpitalu nie dzieje się teraz nic nadzwyczajnego. Przydzielamy ci opiekę " +
					"nad pacjentem Ethanem P. od 6 rano do 14 po południu.$& Jego pokój znajduje się na krańcu korytarza po prawej stronie. " +
					"Możesz poruszać się po obiekcie używając następującego kodu: 3 9 4.$&$&" +
					"Miłego tygodnia!$&" +
					"Kierownictwo."
				};
			// Patient record. Its header fields (patient, age, record time) each end with a single
			// $&, so they appear as stacked lines before the diagnosis paragraphs.
			case 3:
				return new string[]
				{
					"Ethan P.",
					"Pacjent: Ethan P.$&" +
					"Wiek:17$&" +
					"Data sporządzenia: 28 Marca, 2015 godz. 21:25 $&$&" +
					"Diagnoza: Uraz spowodowany wypadkiem podczas operacji na mózgu wprowadził pacjenta w stan wegetatywny. " +
					"Guz wywołujący natarczywe bóle głowy został usunięty, lecz z niewiadomych przyczyn pacjent nie wybudza się. Przypuszcza się, " +
					"że przyczyną jest chwilowe uszkodzenie mózgu lub źle dobrana dawka znieczulenia. Sprawa jest na bieżąco badana przez administrację.$&$&" +
					"Nie wiemy, czy się wybudzi. Może to zająć dni, tygodnie, lata lub w ogóle nie nastąpić. Jego stan jest " +
					"delikatny a przyszłość niepewna. Czynności życiowe w normie; odpowiadają za nie specjalne " +
					"maszyny.$&$&" +
					"Dr. Raymond."
				};
			// Description of a child's drawing with a quoted caption. The inner quotes are single
			// quotes, so no escaping is needed inside the C# literal.
			case 2:
				return new string[]
				{
					"Rysunek dziecka",
					"Rysunek przedstawia miasto niedaleko plaży. Wygląda na rysunek dziecięcy. Z tyłu kartki znajduje się adnotacja: 'Czarny księżyc między gwiazdami, nad morzem, ponad miastem'."
				};
			// Control help is the only body built from runtime values. GlobalVariables.inputW, A,
			// S, D, E, Z, X, Q and C are read on every call, so a rebinding shows up the next time
			// this note is requested. String + concatenation turns each value into its text form,
			// and a null value adds nothing. The mouse-button labels and the [N] help key are
			// fixed text and do not follow those settings.
			case 1:
				return new string[]
				{
					"Jak grać",
					"Używaj [" + GlobalVariables.inputW + ", " + GlobalVariables.inputA + ", " + GlobalVariables.inputS + ", " + GlobalVariables.inputD + "] do poruszania się. " +
					"Aby się rozglądać, kręć myszką.$&$&Możesz używać obiektów i przedmiotów klikając [" + GlobalVariables.inputE + "] albo [PPM] gdy ukaże się ikona akcji.$&" +
					"Ekwipunek ukaże się po kliknięciu [" + GlobalVariables.inputZ + "] lub [" + GlobalVariables.inputX + "]; albo środkowego przycisku myszy, " +
					"ale tylko wtedy, gdy posiadasz jakiś przedmiot.$& Możesz wybrać przedmiot z ekwipunku poprzez uniesienie go i użycie klawisza akcji.$&" +
					"Gdy dzierżysz przedmiot, możesz go użyć na obiekcie klikając [" + GlobalVariables.inputQ + "] albo [LMB] gdy pojawi się ikona akcji.$&" +
					"Możesz łączyć ze sobą przedmioty poprzez [" + GlobalVariables.inputC + "] gdy masz otwarty ekwipunek. Wybrany przedmiot połączy się z innym w nowy. Powstały " +
					"w ten sposób nowy przedmiot wybierasz klawiszem [" + GlobalVariables.inputC + "], [" + GlobalVariables.inputE + "] lub [PPM].$&$&Możesz otworzyć menu pomocy przy użyciu klawisza [N]."
				};
			// Reached for 0, negative ids and anything above 25. It returns null instead of an
			// empty array, so callers must test for null rather than for length.
			default:
				return null;
		}
	}
}
