/*
 * Fills the shared, static langs table with every piece of on-screen text for one language at a
 * time, keyed by fixed integer slots. Polish() and English() write the same slots, so whichever
 * ran last decides the language of every entry they cover. The slots fall into blocks: 0–40 for
 * menus and options, 41–199 for in-game messages, 250–276 for item names and the new-game warning,
 * 277–291 for the journal and fog settings, 500–511 for unlockables, 550–556 for endings and
 * 600–618 for location titles. Callers read langs by index after one of these methods has run.
 */
using UnityEngine;

public partial class TextList : MonoBehaviour {
	
 /// <summary>
 /// Writes Polish text into the shared langs slots and returns nothing. Each assignment replaces
 /// the previous value in that slot, so any text read from langs before this call stays in the old
 /// language. langs has to be ready to accept every index written here, up to 618, before this
 /// runs, and versionNumber should already hold its final value.
 /// </summary>
 public static void Polish () {
				// Slot 0 is assigned here as well, so switching language resets it along with
				// every other slot.
				langs[0]=""; 								//There's no number zero ("nada"in spanish)
				langs[1]="Nowa gra"; 							//NEW GAME
				langs[2]="Kontynuuj";							//CONTINUE
				langs[3]="Opcje";								//OPTIONS
				langs[4]="Twórcy";							//CREDITS
				langs[5]="Wyjdź";							//QUIT
				
				langs[6]="Ukryte bonusy"; 				//UNLOCKABLES											
				// versionNumber is appended when this line runs, not when the text is shown. If
				// versionNumber changes later, this slot keeps the old number until Polish() or
				// English() runs again. A string + operand is turned into text with its ToString,
				// and a null string operand adds nothing.
				langs[7]=" GRA JORDANA VALE | 2015. Wszelkie prawa zastrzeżone. Edycja specjalna Steam v" + versionNumber; //COPYRIGHT
				langs[8]="OK";									//ACCEPT
				langs[9]="Poziom jakości";				 //QUALITY LEVEL
				langs[10]="Niski"; 							//LOW
				langs[11]="Średni"; 							//MEDIUM
				langs[12]="Wysoki"; 							//HIGH
				langs[13]="O grze:"; 							//ABOUT THE GAME
				// The size tags are rich-text markup that set the font size of each part on a
				// label that has rich text enabled. The \n splits the title and the byline onto
				// two lines, and the two literals are joined into a single slot.
				langs[14]="<size=72>Into The Gloom</size> \n"+
				"   <size=24>Gra Jordana Vale</size>"; //ABOUT TEXT
				
				langs[15]="Zapis postępu";					// SAVING PROGRESS
				langs[16]="Wciśnij ESC aby wyjść!";			// PRESS ESC AGAIN TO EXIT!
				
				langs[17]="Zła kombinacja!";					// COMBINATION FAILED!
				
				langs[18]="Zacznij nową grę"; 				//START A NEW GAME
				langs[19]="Nowa gra + Mode";					//NEW GAME + MODE
				
				
				langs[20]="Anuluj";								//CANCEL
				
				langs[21]="Wybierz opcję";					//SELECT AN OPTION
				// Slot 22 holds the same words as slot 1, but it is a separate slot. Each caller
				// gets the text for the index it asks for, and the two can differ.
				langs[22]="Nowa gra";							//NEW GAME
				
				// Slots 23 to 31 are one contiguous run of control labels, in the same order in
				// both methods. A given index has to name the same action in both languages.
				langs[23]="Ruch do przodu";					//MOVE FORWARD
				langs[24]="Ruch do tyłu";					//MOVE BACKWARDS
				langs[25]="Ruch w lewo";						//MOVE LEFT 
				langs[26]="Ruch w prawo";						//MOVE RIGHT
				langs[27]="Interakcja/Potwierdź";			//INTERACT/CONFIRM
				langs[28]="Użycie przedmiotu";				//USE ITEM/CONFIRM
				langs[29]="Następna karta inw.";				//INVENTORY NEXT
				langs[30]="Poprzednia karta inw.";			//INVENTORY PREV
				langs[31]="Łączenie przedmiotów";			//INVENTORY COMBINE
				
				// Slots 32 to 37 are labels for the options and resolution screens, and slot 38
				// onward names the journal sections.
				langs[32]="Inwersja myszy Y";			 	//INVERT MOUSE Y
				langs[33]="Rozdzielczość"; 						//RESOLUTION
				langs[34]="Prędkość kamery";	 				//CAMERA SPEED
				langs[35]="Ustawienia klawiszy"; 			//KEYBOARD SETUP
				langs[36]="Powrót";								//RETURN
				langs[37]="Zapisz zmiany";					//APPLY RESOLUTION
				
				langs[38]="Notatki"; 							//NOTES
				
				langs[39]="Zakończenia";					//ENDINGS
				
				// Slot 40 is the last of the menu block. From slot 41 onward the entries are lines
				// the player character says or reads during play.
				langs[40]=	"Muszę najpierw wybrać przedmiot!";//not yet selected item 
				
				//Cannot interact message - PL									
					langs[41]="Gdzie jestem?";								//wang; Bathroom.  
					// The trailing comments on these lines are tags kept as written. They are not
					// read by the code and do not change which slot a line fills.
					langs[42]="Od jakiegoś czasu nikogo nie widziałem...";	//vill_1; 
					langs[43]="Zamek jest zepsuty.";								//lock; 
					langs[44]="Nie otworzy się!";									//door; myszkowa
					langs[45]="Zaciął się.";												//window; fireSt
					langs[46]="Ani drgnie!";													//lamp
					langs[47]="Nic tutaj nie ma.";												//trash_1
					langs[48]="Wiszące zwłoki! Kto to zrobił?";							//hook; 
					langs[49]="Ręce nie przecisną mi się przez tę bramę.";			//wang;
					langs[50]="Muszę znaleźć coś, co pomoże mi dosięgnąć klucza.";	//wang

				
				//Select item message - PL
					langs[51]="Znalazłem rurę.";									//invPipe
					langs[52]="Tak! Udało się.";									//invPipe
				
				//Change state message - PL 1
					langs[53]="Wyglądają na zamknięte.";							//closed
					langs[54]="Drzwi otwarte!";									//unlocked
				
				//Change state message - PL 2
				langs[55]="Zardzewiały zawór";											//closed
				// The tag closed appears on slots 53 and 55 with different texts, so tags do not
				// identify slots. Only the number inside langs[...] does.
				langs[56]="Zamknięte! Potrzebuję klucza";							//locked
				
				langs[57]="Serio?";											//opened
				
				langs[58]="Aby otworzyć te drzwi muszę mieć kartę dostępu";//unavailable	//unavailable
				
				
				//Combination message - PL
				langs[59]="To chyba jakaś polerka...";						//Valve 
				langs[60]="W tej rurze jest jakiś otwór.";					//Pipe
				langs[61]="Brakuje tu pewnej części.";								//doorRoom1
				
				langs[62]="Zrobione."; 											//unavailable
				// Many slots in this block share the tag unavailable (58, 62 to 66, 70, 91) and
				// still hold unrelated texts. Look up the index, not the tag, before editing.
				langs[63]="Nie trzeba tego odświeżać."; 							//unavailable
				
				langs[64]="Zawór jest zbyt zardzewiały, by go tu wcisnąć."; 	//unavailable
				langs[65]="Woda się podnosi.";					//unavailable
				langs[66]="Po co to robić?";										//unavailable
				
				langs[67]="Znalazłem kartę dostępu";//invKeyzel
				langs[68]="Na bogów... Kto za tym stoi!?";//invKeyzel
				
				langs[69]="Doskonale!"; //plank
				
				langs[70]="Klucz z czerwonym oznaczeniem";//unavailable
				
				langs[71]="Jest otwarte.";//open
				
				
				//Error messages
				langs[72]="Nie działa.";//warn_box_1
				langs[73]="Nie trzymam nic w dłoni.";//warn_box_2
				langs[74]=	"Nie mogę tego zrobić bez odpowiedniego przedmiotu.";//warn_box_3
						
				
				// Slots 75, 77 and 79 have no tag comment. They are still filled in both methods,
				// so a caller gets text for them in either language.
				langs[75]="Skrzynia od zasilania jest zamknięta.";
				
				langs[76]="Otwarte.";//danger_1
				
				langs[77]="Wygląda na to, że zasilanie wróciło.";
				
				langs[78]="Nic się nie stało...";//Dziadostwo
				langs[79]="Było blisko...Dzięki ci, skrzynko.";
				
				
				langs[80]="Zamknięte."; //Sewerdoor
				langs[81]="Drut blokuje te drzwi";//Sewerdoor
				langs[82]="Mocno zaplątany.";//Kurwa
				
				
				langs[83]=	"CELE:\n ZAMKNIĘTE";//Wiezie_1
				// The \n in slots 83 and 84 puts the heading and the status on two lines. The
				// space after it indents the second line by one character.
				langs[84]="CELE:\n OTWARTE";//Kurwa
				
				
				langs[85]="Znalazłem kombinerki!";//GimmeMoney
				langs[86]="I po drucie.";//CheckFin
				
				langs[87]="Automat nie odpowiada";//Carlost_4
				langs[88]="Automat jest zepsuty";//Carlost_3
				langs[89]="Nie idę dalej, to niebezpieczne.";//Stop
				langs[90]="Nie mogę się zatrzymywać.";//Firexting
				
				langs[91]="Mechanizm jest zablokowany."; //unavailable
				
				langs[92]="Znalazłem gaśnicę.";//invExtin
	
				// Slots 93 and 94 are never written by either method. They keep whatever value
				// langs held before, and switching language does not change them.
				langs[95]="Ogień nie stanowi już przeszkody."; //Firexting_2
				
				langs[96]="Pokrywa jest zamknięta."; //LockBoxSafety
				
				langs[97]="Dziwne... winda bez przycisków."; //warn_box_4
				langs[98]="Nie wracam do tego czegoś."; //Backup1
				langs[99]="Nie wracam."; //Backup2
				langs[100]="Znalazłem linę";//invRope
				langs[101]="Szafka na narzędzia; zamknięta.";//locker
				langs[102]="Hmm... może klucz?";//lockered
				langs[103]="Znalazłem zapałki";//invHap
				langs[104]="Bramy są zamknięte.";//warn_box_4
				langs[105]="Chyba w ten sposób się tego nie otworzy.";//Elektisz
				langs[106]="Jak to działa?";//Yup
				
				langs[107]="TV jest podłączone, lecz guzik nie działa.";//TVExpl
				langs[108]="Znalazłem mały klucz. Ciekawe, co otwiera?";//TVLock
				
				
				langs[109]="Czarodziejska studnia. Jest tu zbyt ciemno...";//WishingWell
				langs[110]="Ciekawe czy jest tam coś na dole?";//More
				
				langs[111]="Pilot do TV";//invTV
				
				langs[112]="A więc to był klucz do skrzynki";//LockerBegone
				
				langs[113]="To coś na wzór haka...";//Hook
				langs[114]="Obudź się!";//Hook2
				langs[115]="Bę...... dę.... wolny!";//Hook3
				langs[116]="A więc to był klucz do drzwi.";//hookNotKey
				
				langs[117]="Manekin trzyma się na lince...";//Uzi_kurwa
				langs[118]="To z pewnością się nie uda!";//Lin_Doswie
				
				langs[119]="Powinienem zbadać, skąd dochodzi ten dźwięk";//Hook_to_Ben
				langs[120]="Dlaczego?";//Why
				
				langs[121]="Nie ma potrzeby, by wyłączać zasilanie.";//Shit
				
				
				langs[122]="Cholera! Gaz ulatnia się z tych rur.";//Flame
				langs[123]="Spacer przez płomienie to nienajlepszy pomysł.";//Flame2
				
				langs[124]="Nie ma tu nic więcej do oglądania...";//Warn_body2
				
				
				langs[125]="To klucz do... Pomieszczenia z Rurami.";//vent_keyBox
				
				
				langs[126]="Znalazłem śrubokręt!";//invScrew
				langs[127]="Tak!";//Nope
				
				// Slots 128 to 130 split the phrase from slot 115 into three fragments padded with
				// dots and spaces. The spacing is part of the text, so trimming these strings
				// would change how the fragments line up.
				langs[128]=".....Bę............";//hook3_voice
				langs[129]="...... . .    .. .....dę    ........ ";	//hook3_voice
				langs[130]="...... ..wolny!... ....";//hook3_voice
				
				
				langs[131]="Znalazłem coś na wzór manekina.";//invUzi
				
				langs[132]="Skąd dochodzi ten dźwięk?";//Rub
				
				langs[133]="Nie potrzebuję już pilota.";//pipe_room_3
				
				langs[134]="Czy to do czegoś służy?";//pipe_room_4
				
				langs[135]="Po co miałbym palić linę?";//hook_body
				
				langs[136]="Pozwisaj sobie, druhu.";//hook_body2
				
				langs[137]="I co teraz?";//hook_body3
				
				langs[138]="Płoń, nikczemna istoto!";//hook_body4
				
				langs[139]="Manekin płonie... i to wszystko?";//hook_body5
				
				
				langs[140]="Wyglądają na zamknięte...";//cell_hallway_of_doom_3
				
				langs[141]="To tylko zwykła beczka, nic przydatnego.";//dead_rat_jr_1
				
				langs[142]="To budynek, w którym mieszkam. Jest zamknięty.";//house
				
				
				// The run of spaces at the end of slot 143 is part of the string and is kept when
				// it is shown. The text that follows it is stored separately in slot 144, which
				// has no tag.
				langs[143]="Wygląda jak rysunek dziecka. Jest tu coś napisane:         ";//stars
				langs[144]="Czarny księżyc między gwiazdami, nad morzem, ponad miastem.";
				
				langs[145]="To jakiś dziwny kawałek pewnego urządzenia...";//pod_02_2
				
				
				langs[146]="Hmm... Do czego to służy? Te części wyglądają na zablokowane.";//pod_02
				
				langs[147]="Oh! Teraz działa.";//pod_02_7
				
				
				langs[148]="Po co? To klucze do mojego mieszkania!";//house_3
				
				
				langs[149]="Brama blokuje drzwi.";//cell_hallway_4
				
				langs[150]="Nic tam nie ma. Muszę iść dalej.";//cell_hallway_of_doom_1
				
				
				langs[151]="W tych dokumentach nie ma nic przydatnego";//apt_1_1
				
				langs[152]="Nie mogę odejść! Potrzebuję tego urządzenia.";//apt_1_3
				
				
				langs[153]="Dźwignia jest zepsuta. Chyba nie da się jej naprawić.";//apt_2_2
				
				
				langs[154]="Może te małe druciki przydadzą się do czegoś.";//apt_2_1
				
				
				langs[155]="Znalazłem taśmę.";//invTape
				langs[156]="Cholera! Muszę to jakoś podnieść.";//armored_door_2
				
				
				langs[157]="Ten drut jest zepsuty...";//invShortWire
				langs[158]="Naprawione.Powinno działać";//pod_03
				
				
				langs[159]="Generator jest na chodzie.";//prison_16
				
				langs[160]="Pompa wodna. Nie działa.";//prison_18
				
				langs[161]="Nie połączę końcówek. Są zbyt krótkie";//pod_03_2
				
				langs[162]="Pompa wodna zaczyna działać.";//pod_03_3
				
				
				langs[163]="Coś blokuje dźwignię.";//dark_forest_3
				
				langs[164]="CO! Kto umieścił tu te łańcuchy...";//CHAINS
				langs[165]="Nie wrócę tam.Stanie w ciemności jest niebezpieczne";//CHAINS_2
				
				langs[166]="Nieźle, kolejny klucz.";//invKeyJr
				
				langs[167]="Budka z hot-dogami. Pusta.";//phare
				
				langs[168]="Nie podoba mi się ta cisza. Jest za cicho.";//legacy_village_task_container_1
				
				langs[169]="Bankomat; nie mogę nic z nim zrobić.";//carpark_4
				
				langs[170]="Ouch! Ogrodzenie jest pod napięciem.";//carpark_6
				
				langs[171]="Ta brama jest skądś kontrolowana.";//carpark_1
				
				langs[172]="Znalazłem klucz serwisowy.";//invDW
				
				langs[173]="Jak mam tego używać?";//elevator_2
				
				langs[174]="Bramy otwarte. Jesteś wolny, nożowniku...";//elevator_buttons_3
				
				langs[175]="Nie działa. Może nie ma mocy.";//elevator_buttons_25
				
				langs[176]="Co się stało! Nie mogę wrócić...";//elevator_buttons_26
				
				langs[177]="Nie mogę jej otworzyć";//bookshelf
				
				langs[178]="Co to za miejsce! Jakaś sala tortur?";//elevator_4
				
				langs[179]="I co teraz? Nie mogę wrócić do prawdziwego świata.";//torture_2
				
				langs[180]="Co to za miejsce?...";//torture_4
				langs[181]="To nie może być prawda. Musi być inny sposób, by zawrócić...";//torture_end
				langs[182]="I znajdę je. To nie może być koniec.";//torture_end2
				langs[183]="I teraz nie działa... Jak to możliwe?";//elevator_field_2
				
				langs[184]="Mam dziwne urządzenie";//invDevice
				
				langs[185]="Nie będę się tym bawił. To niebezpieczne.";//Device
				
				langs[186]="... czy to czerwony samolot Warrena?";//red_plane_4
				
				langs[187]="Zawracanie nie ma sensu. Muszę się spieszyć";//elevator__field_1
				
				// The tag for slot 188 sits on the next line instead of at the end of this one.
				langs[188]="Jestem bezpieczny.Powinienem zobaczyć się z Warrenem i zakończyć ten koszmar.";
				//gate_6
				
				langs[189]="Muszę się stąd ulotnić zanim maniak zacznie mnie znów ścigać.";//gate_6_2
				
				langs[190]="Wioska jest pusta. Muszę porozmawiać z tym facetem.";//vill_2
				
				langs[191]="Halo? Dr. Warren?";//apt_2_5
				
				langs[192]="To sen?...    a może koszmar.";//lab_7_2
				
				langs[193]="Jedno z tych urządzeń bada pracę mózgu.";//lab_7
				
				langs[194]="Co do cholery? Co tu się dzieje?";//lab_7_3
				
				langs[195]="Jakieś informacje o kilku sprawach... i takie tam.";//lab_4
				
				langs[196]="W torbie była jakaś notka. ;Przeczytam ją później!";//lab_5
				
				langs[197]="Notka. Wstęp tylko dla personelu";//lab_1_2
				
				langs[198]="W tym terrarium żyła moja iguana...";//lab_1_1
				
				langs[199]="Cóż... sprawdźmy, czy to urządzenie działa.";//lab_3
				
				
				// Slots 200 to 249 are never written, so the item-name block starts at 250. Slot
				// 250 has no tag comment but is filled like the rest.
				langs[250]="Klucze do mojego domu, Apartament '5-1'";
				langs[251]="Śrubokręt"; //invScrew
				langs[252]="Klucz do pomieszczenia z rurą"; //invKeypipe
				langs[253]="Karta dostępu"; //invKeyzel
				langs[254]="Zardzewiały zawór"; //invDonutRust
				langs[255]="Odnowiony zawór";//invDonut
				langs[256]="Polerka metalu";//invPolish
				langs[257]="Wąska rura";//invPipe
				langs[258]="Klucz personelu";//invKeyDW
				langs[259]="Mały klucz";//invKeyTv
				// Slots 259 and 260 hold identical text under different tags, so two items can
				// show the same name while keeping separate slots.
				langs[260]="Mały klucz";//invKeyTvJr
				langs[261]="Zakrwawiony hak"; //invHook
				langs[262]="Lina"; //invRope
				langs[263]="Lina i hak";//invHookRope
				langs[264]="Drewniany manekin"; //invUzi
				langs[265]="Pilot do TV"; //invTV
				langs[266]="Zapałki"; //invHap
				langs[267]="Kombinerki"; //invPlyer
				langs[268]="Gaśnica"; //invExtin
				langs[269]="Jakiś kawałek";						//invPod_02
				
				
				// Four literals are joined into one slot. The first three end in \n, so the
				// warning shows as four lines. The blank source lines between the pieces add
				// nothing to the string.
				langs[270]="UWAGA: stworzenie nowej gry\n"+
				
				"skutkuje utratą poprzednich\n"+
				
				"zapisów i postępów w grze. Nie\n"+
				
				"wpływa to na odblokowane materiały.";
				
				// The item names continue after the warning at 270. Slots 271 and 276 share the
				// tag invDevice but hold different names.
				langs[271]="Dziwne urządzenie";//invDevice
				
				langs[272]="Krótkie druciki";//invShortWire
				
				langs[273]="Taśma";//invTape
				
				langs[274]="Długi drut";//invBigWire
				
				// Slot 275 has the same tag as slot 258. Here both hold the same words, but
				// English gives them different names, so the two slots are not interchangeable.
				langs[275]="Klucz personelu";//invKeyDW
				
				langs[276]="Urządzenie inkarnacyjne"; //invDevice
				
				///////////////////////
				//Journal
				///////////////////////
				langs[277]="N\nO\nT\nA\nT\nK\nI";
						
				// Slot 277 just above puts each letter on its own line with \n, so the word reads
				// top to bottom. This slot is the page caption.
				langs[278]="Strona";
				
				// Slots 279 and 280 are a pair of mode captions. A caller picks one of the two
				// indices to show the current mode.
				langs[279]="Tryb gry: Normalny";
				
				langs[280]="Tryb gry: Plus Mode";
				
				// Slots 281 to 286 are notices and prompts. The key shown in slot 286 is fixed
				// text here and is not taken from any key binding.
				langs[281]="Nowe materiały dodatkowe odblokowane!";
				
				langs[282]="Nowe zakończenie odblokowane!";
				
				langs[283]="Nowa gra + MODE odblokowana!";
				
				langs[284]="Nowe notatki odblokowane!";
				
				langs[285]="Zakończenie odblokowane:";
				
				langs[286]="Kliknij [N] by otworzyć dziennik";
				
				////////////////////////////////////
				//Volumetric fog
				////////////////////////////////////
				langs[287]="Wolumetryczna mgła:";
				
				// Slot 287 is the setting label, and 288 and 289 are its on and off values.
				langs[288]="Włączona";
				
				langs[289]="Wyłączona";
				
				////////////ext
				langs[290]="To nie może być prawda! Gdzie ja jestem?";
				// Slot 291 is the last of this block. Slots 292 to 499 are never written by either
				// method.
				langs[291]="Ten krzyk dochodził z tego miejsca. Na sto procent był ludzki.";

				///////////
				//New Game + Mode
				//////////
				//Unlockables
				langs[500]="Ukryte materiały";
				
				//Characters
				langs[501]="Ethan";
				
				// Slot 500 heads the unlockables screen, and slots 501 to 511 are the character
				// names shown there. Some names are left untranslated on purpose.
				langs[502]="Monique";
				
				langs[503]="Cień";
				
				langs[504]="Duchy";
				
				langs[505]="Wisielec";
				
				langs[506]="Nożownik";
				
				langs[507]="Mrok";
				
				langs[508]="Strażnicy";//przysmyk
				
				langs[509]="Agenci";
				
				langs[510]="Dr. Warren";
				
				langs[511]="Czerwony samolot";
				
				/////////
				//Endings
				/////////	
				langs[550]="POTĘPIONY";
				
				// Slots 550 to 554 are the five ending titles. Slot 555 is the title shown for an
				// ending that is still locked.
				langs[551]="PRZEBUDZENIE";
				
				langs[552]="REINKARNACJA";
				
				langs[553]="ZNIKNIĘCIE";
				
				langs[554]="ODRODZENIE";
				
				langs[555]="ZABLOKOWANE ZAKOŃCZENIE";
				
				// The angle brackets in slot 556 are plain characters, not a markup tag, so they
				// appear on screen.
				langs[556]="< KLIKNIJ ESC ABY POMINĄĆ>";
				
				//////////
				//Locations
				//////////
				langs[600]="SALA OPERACYJNA";

				// Slots 600 to 618 are nineteen location titles, written in capitals in both
				// languages.
				langs[601]="SZPITAL";

				langs[602]="ŚCIEKI";

				langs[603]="APARTAMENTY";
				
				langs[604]="PARKING";
				
				langs[605]="WIĘZIENIE";
				
				langs[606]="SPACERNIAK";
				
				langs[607]="STACJA METRA";
				
				langs[608]="MOST";
				
				langs[609]="CIEMNY LAS";
				
				langs[610]="PRAWDA";
				
				langs[611]="SALE TORTUR";
				
				langs[612]="ZAPOMNIANA WIOSKA";
				
				langs[613]="LABORATORIUM";
				
				langs[614]="CZERWONY WYMIAR";
				
				langs[615]="POZA CENTRUM";
				
				langs[616]="ŻELAZNY LABIRYNT";
				
				langs[617]="W STRONĘ CIEMNOŚCI";
				
				// Slot 618 is the highest index written, so langs must accept index 618 or this
				// assignment fails.
				langs[618]="PUSTKA";
}//Language PL ends here



/// <summary>
/// Writes English text into exactly the same slots as Polish(). Calling either method replaces
/// every entry the other one wrote, and the unwritten gaps keep their earlier values. Like
/// Polish(), it returns nothing and needs langs and versionNumber ready first.
/// </summary>
public static void English () {
				langs[0]="";
				langs[1]="New Game";
				langs[2]="Continue";
				langs[3]="Options";
				langs[4]="Credits";
				langs[5]="Quit";
				
				langs[6]="Unlockables";
				// The same rule as in Polish() applies: the version is captured when this line
				// runs, and the result changes only on the next language call.
				langs[7]=" A GAME BY JORDAN VALE |  COPYRIGHT 2015. ALL RIGHTS RESERVED. STEAM SPECIAL EDITION v" + versionNumber;
				langs[8]="OK";
				langs[9]="Quality Level";
				langs[10]="Low";
				langs[11]="Medium";
				langs[12]="High";
				langs[13]="About The Game:";
				langs[14]="<size=72>Into The Gloom</size> \n"+
				"   <size=24>A game by Jordan Vale</size>";
				
				langs[15]="Saving Progress";
				langs[16]="Press ESC again to exit!";
				
				langs[17]="Combination Failed!";
				
				langs[18]="Start a New Game";
				langs[19]="New Game + Mode";
				
				langs[20]="Cancel";
				
				langs[21]="Select an Option";
				langs[22]="New Game";
				
				// These control labels must stay in the same slot order as the Polish run from 23
				// to 31, or the two languages would label actions differently.
				langs[23]="Move Forward";
				langs[24]="Move Backwards";
				langs[25]="Move Left";
				langs[26]="Move Right";
				langs[27]="Interact/Confirm";
				langs[28]="Use Item/Confirm";
				langs[29]="Inventory Next";
				langs[30]="Inventory Prev.";
				langs[31]="Inventory Combine";
				
				langs[32]="Invert Mouse Y";
				langs[33]="Resolution";
				langs[34]="Camera Speed";
				langs[35]="Keyboard Setup";
				langs[36]="Return";
				langs[37]="Apply Resolution";
				
				langs[38]="Notes";
				
				langs[39]="Endings";
				
				// Slot 40 closes the menu block here too. The in-game message block starts at slot
				// 41 in both languages.
				langs[40]="I need to select an item first!";
				
				//Cannot interact message - EN															
				langs[41]="Where am I?"; 										//	wang; Bathroom.
				langs[42]="I have not seen anyone for a while...";  //   vill_1; 
				langs[43]="The lock is broken";							//	lock;
				langs[44]="It will not open";								//	door; myszkowa
				langs[45]="It's jammed";									//	window; fireSt
				langs[46]="It's stuck!";										//	lamp
				langs[47]="There's nothing of use in this can";		//	trash_1
				langs[48]="A hanging corpse! Who did this?";			//	hook; 
				langs[49]="My arms can't get through the gate";		//	wang;
				langs[50]="I need something to reach that key";		//	wang
				
				
				langs[51]="I found a pipe";//invPipe
				langs[52]="Yes! I got it";//invPipe
				
				langs[53]="It appears to be locked";//closed
				langs[54]="The door is now unlocked";//unlocked
				
				langs[55]="A rusty valve";//closed
				langs[56]="It's locked! I need a key.";//locked
				
				langs[57]="Really?";//opened
				
				langs[58]="This door... needs an access card";//unavailable 
				
				//Combination message - EN
				langs[59]="It is some kind of polisher";//Valve 
				langs[60]="There's a hole in this pipe";//Pipe
				langs[61]="Looks like it's missing a piece";//doorRoom1
				
				// As in Polish(), the shared unavailable tags do not link these slots. Each index
				// holds its own line.
				langs[62]="Done"; 											//unavailable
				langs[63]="That doesn't need to be polished"; 							//unavailable
				
				langs[64]="The valve is too rusty to fit in."; 	//unavailable
				langs[65]="The water is flowing";					//unavailable
				langs[66]="What's the point of doing that again?";										//unavailable
				
				langs[67]="I found an access card";//invKeyzel
				langs[68]="By the gods... who is doing this";//invKeyzel
				
				langs[69]="Perfect!"; //plank
				
				langs[70]="A red flagged key";//unavailable
				
				langs[71]="It's unlocked";//open
				
				//Error messages
				langs[72]="It's not working";//warn_box_1
				langs[73]="I don't have any object in my hand";//warn_box_2
				langs[74]=	"I can't do that without an item";//warn_box_3
				
				langs[75]="The power box is screwed shut.";
				
				langs[76]="It is open";//danger_1
				
				langs[77]="Looks like the power is back";
				
				langs[78]="Nothing happened";//Dziadostwo
				langs[79]="That was close, thank you box...";
				
				
				langs[80]="It's locked"; //Sewerdoor
				langs[81]="That wire is blocking the handle";//Sewerdoor
				langs[82]="It's strongly entangled";//Kurwa
				
				
				langs[83]=	"CELL STATUS:\n CLOSED";//Wiezie_1
				langs[84]="CELL STATUS:\n OPEN";//Kurwa
				
				
				langs[85]="I found the pliers!";//GimmeMoney
				langs[86]="The wire is gone";//CheckFin
				
				langs[87]="The vending machine is not responding";//Carlost_4
				langs[88]="The vending machine is broken";//Carlost_3
				langs[89]="I will not go any further, it's dangerous";//Stop
				langs[90]="I must keep going";//Firexting
				
				langs[91]="The mechanism is stuck"; 						//unavailable
				
				langs[92]="I found a fire extinguisher";//invExtin
				
				// Slots 93 and 94 are skipped here as well, so they stay unchanged whichever
				// language runs.
				langs[95]="The fire is down now";//Firexting_2
				
				langs[96]="The lid is locked"; //LockBoxSafety
				
				langs[97]="Weird... and elevator with no buttons";//warn_box_4
				langs[98]="I'm not going back with that thing";//Backup1
				langs[99]="I'm not going back";//Backup2
				langs[100]="I found a rope";//invRope
				langs[101]="A tool locker, it's locked";//locker
				langs[102]="Hmm... maybe a key?";//lockered;
				langs[103]="I found some matches";//invHap;
				langs[104]="The gates are locked";//warn_box_4;
				langs[105]="I don't think it will open this way";//Elektisz;
				// Slot 106 has no tag in this method but has one in Polish(). Tags never affect
				// the result.
				langs[106]="How is that supposed to work?";
				
				langs[107]="The TV is plugged, but the power button is not working";//TVExpl;
				langs[108]="I found a small key. I wonder what is it for";//TVLock;
				
				langs[109]="A wishing well. It's too dark in there...";//WishingWell;
				langs[110]="Is there something in the bottom?";//More
				
				langs[111]="A TV remote control";//invTV
				
				langs[112]="So it was the locker's key after all.";//LockerBegone
				
				langs[113]="It is some kind of hook";//hook
				langs[114]="Wake up!";//Hook2
				langs[115]="I'll....... be.... free!";//Hook3
				langs[116]="It was the door key after all.";//hookNotKey
				
				langs[117]="The manikin is in the rope...";//Uzi_kurwa
				langs[118]="That's definitely not going to work!";//Lin_Doswie
				
				
				langs[119]="I should investigate that sound.";//Hook_to_Ben
				langs[120]="Why?";//Why
				
				langs[121]="There's no need to turn the power off";//Shit
				
				langs[122]="Damn! There's gas leakage in the pipes.";//Flame
				langs[123]="Going through the flames would kill me for sure.";//Flame2
				
				langs[124]="There's nothing more to see here...";//Warn_body2
				
				langs[125]="It's a key, says... Pipe Room";//vent_keyBox
				
				langs[126]="I found a screwdriver!";//invScrew
				langs[127]="Yes!";//Nope
				
				// The three fragments mirror the words of slot 115 with the same dot-and-space
				// padding as the Polish lines. The whitespace is significant.
				langs[128]=".....I'll............";//hook3_voice
				langs[129]="...... . .    .. .....be    ........ ";	//hook3_voice
				langs[130]="...... ..free!... ....";//hook3_voice
				
				langs[131]="I found some kind of manikin.";//invUzi
				langs[132]="Where's that sound coming from?";//Rub
				
				langs[133]="I don't need the TV remote any more.";//pipe_room_3;
				langs[134]="Is this for something?";//pipe_room_4;
				
				langs[135]="What is the point of burning the rope?";//hook_body;
				langs[136]="There you go buddy";//hook_body2;
				langs[137]="And now what?";//hook_body3;
				langs[138]="Burn! You wicked thing";//hook_body4;
				langs[139]="The manikin is burning... And that's all?";//hook_body5;
				
				langs[140]="It seems to be locked...";//cell_hallway_of_doom_3;
				
				langs[141]="It's just an ordinary barrel, nothing useful.";//dead_rat_jr_1;
				
				langs[142]="This building is where I live. It's locked.";//house;
				
				// The trailing spaces of slot 143 are kept, just as in the Polish version.
				langs[143]="Looks like a kid's drawing. Something is written there:         ";//stars
				langs[144]="The black moon between the stars, over the sea, above the town.";
				
				langs[145]="It's some kind of a piece, or a tile...";//pod_02_2;
				
				langs[146]="Hmm... What is this for? These pieces seem to be stuck.";//pod_02;
				
				langs[147]="Oh! It's working now.";//pod_02_7;
				
				langs[148]="Why? These are the keys of my apartment!";//house_3;
				
				langs[149]="This gate is blocking the door.";//cell_hallway_4;
				
				langs[150]="There's nothing else that way. I must keep going.";//cell_hallway_of_doom_1;
				
				langs[151]="None of the documents are of interest";//apt_1_1;
				
				langs[152]="I can't leave! I need that device.";//apt_1_3;
				
				langs[153]="The lever is broken. I don't think that is fixable.";//apt_2_2;
				
				langs[154]="Maybe these small wires could be useful for something.";//apt_2_1;
				
				langs[155]="I found a tape.";//invTape;
				langs[156]="Damn! I need to pick it up somehow.";//armoredDoor2;
				
				langs[157]="This wire is broken...";//invShortWire;
				langs[158]="It's fixed. It should work.";//pod_03;
				
				langs[159]="The generator is already on.";//prison_16;
				
				langs[160]="This seems to be a water pump. It is not working.";//prison_18;
				
				langs[161]="I can't put these wires together. The sides are too short";//pod_03_2;
				
				langs[162]="The water pump is now working.";//pod_03_3;
				
				langs[163]="Something is locking the lever.";//dark_forest_3;
				
				langs[164]="What! Who put these chains here...";//chains
				langs[165]="I'll not go back there. Staying in the darkness is dangerous.";//chains2
				
				langs[166]="Nice, another key.";//invKeyJr
				
				langs[167]="A hot dog stand. It's totally empty.";//phare
				
				langs[168]="I don't like this silence. Everything is too quiet...";//legacy_village_task_container_1
				
				langs[169]="An ATM, I can't do anything with that.";//carpark_4
				
				langs[170]="Ouch! The whole fence is electrified.";//carpark_6
				
				langs[171]="This gate is controlled elsewhere.";//carpark_1
				
				langs[172]="I found the water service key.";//invDW
				
				langs[173]="How am I supposed to use this?";//elevator_2
				
				langs[174]="Gates are open. You are free now knife dude...";//elevator_buttons_3
				
				langs[175]="It's not working. Maybe it has no power.";//elevator_buttons_25
				
				langs[176]="What just happened! I could not return...";//elevator_buttons_26
				
				langs[177]="I can't get this shelf open";//bookshelf
				
				langs[178]="What is this place! Some kind of a torture chamber?";//elevator_4
				
				langs[179]="And now what? I can't return to the real world.";//torture_2
				
				langs[180]="what is this damn place...";//tor6ture4
				langs[181]="This can't be true. There must be another way to return...";//torture_end
				langs[182]="And I'll find it. This can't be the end.";//torture_end2
				langs[183]="And now it does not work... How is that possible?";//elevator_field_2
				
				langs[184]="I got the weird device";//invDevice
				
				langs[185]="I'll not play with it yet. It is not safe.";//Device
				
				langs[186]="... is this, the red plane on Warren's notes?";//red_plane_4
				
				langs[187]="Going back is pointless. I need to hurry up.";//elevator__field_1
				
				langs[188]="I'm safe here. I should see Warren and end this nightmare.";//gate_6
				
				langs[189]="I must get away from here before that maniac starts chasing me again.";//gate_6_2
				
				langs[190]="The village is empty. And I need to talk to this guy.";//vill_2
				
				langs[191]="Hello? Dr. Warren?";//apt_2_5
				
				langs[192]="Is this a dream?...    or a nightmare.";//lab_7_2
				
				langs[193]="One of these machines is to study brain activity I guess.";//lab_7
				
				langs[194]="What the hell! What is going on here?";//lab_7_3
				
				langs[195]="Just general info about stuff... and things like that.";//lab_4
				
				langs[196]="There was a note inside the bag. I'll read it later!";//lab_5
				
				langs[197]="Notice: Access is allowed for Water Service Personnel only.";//lab_1_2
				
				langs[198]="This terrarium is where my iguana used to live...";//lab_1_1
				
				langs[199]="Well... Let's see if this device works.";//lab_3
				
				// The item-name block starts at 250 in this method too. Each name sits in the slot
				// its Polish counterpart uses.
				langs[250]="My home Keys, Apartment '5-1'";
				langs[251]="Screwdriver"; //invScrew
				langs[252]="Pipe Room Key"; //invKeypipe
				langs[253]="Access Card"; //invKeyzel
				langs[254]="Rusty Valve"; //invDonutRust
				langs[255]="Polished Valve";//invDonut
				langs[256]="Metal Polisher";//invPolish
				langs[257]="Slim Pipe";//invPipe
				langs[258]="Maintenance Key";//invKeyDW
				// Two slots again share the words Small Key, so two different items can show the
				// same name.
				langs[259]="Small Key";//invKeyTv
				langs[260]="Small Key";//invKeyTvJr
				langs[261]="Bloody Hook"; //invHook
				langs[262]="Rope"; //invRope
				langs[263]="Rope & Hook";//invHookRope
				langs[264]="Wooden Manikin"; //invUzi
				langs[265]="TV Remote"; //invTV
				langs[266]="Matches"; //invHap
				langs[267]="Pliers"; //invPlyer
				langs[268]="Fire Extinguisher"; //invExtin
				langs[269]="Some Kind of Tile";//invPod_02
				
				// Each of the first three literals ends in \n, giving a four-line warning once the
				// pieces are joined.
				langs[270]="WARNING: creating a new game will\n"+
				
				"overwrite previous save data and\n"+
				
				"map progress will be lost. This\n"+
				
				"does not affect unlockables.";
				
				langs[271]="Strange Device"; //invDevice
				
				langs[272]="Short Wires";//invShortWire
				
				langs[273]="Tape";//invTape
				
				langs[274]="Long Wire";//invBigWire
				
				// Slot 275 and slot 258 share a tag but hold different names in English. Code that
				// shows either one gets a different label.
				langs[275]="Water Service Key";//invKeyDW
				
				langs[276]="Incarnation Device"; //invDevice
				
				///////////////////////
				//Journal
				///////////////////////
				langs[277]="N\nO\nT\nE\nS";
						
				// Slot 277 above places one letter per line for a vertical label, and this slot is
				// the page caption.
				langs[278]="PAGE";
				
				langs[279]="Game Mode: Normal";
				
				langs[280]="Game Mode: Plus Mode";
				
				langs[281]="New content unlocked!";
				
				langs[282]="A new ending has been unlocked!";
				
				langs[283]="NEW GAME + MODE has been unlocked!";
				
				langs[284]="New extra notes has been unlocked!";
				
				langs[285]="ENDING ACHIEVED:";
				
				langs[286]="Press [N] to open the journal";
				
				////////////////////////////////////
				//Volumetric fog
				////////////////////////////////////
				langs[287]="Volumetric Fog:";
				
				// These are the on and off values that go with the label in slot 287.
				langs[288]="Enabled";
				
				langs[289]="Disabled";
				
				////////////ext
				langs[290]="This can't be real! Where am I supposed to be?";
				// Slot 291 ends this block, and nothing is written again until slot 500.
				langs[291]="That scream was coming from here. That was definitely a human.";

				///////////
				//New Game + Mode
				//////////
				//Unlockables
				langs[500]="Locked Content";
				
				//Characters
				langs[501]="Ethan";
				
				// These slots hold the character names for the unlockables screen, slots 501 to
				// 511, starting from the locked-content heading in 500.
				langs[502]="Monique";
				
				langs[503]="The Shadow";
				
				langs[504]="Ghosts";
				
				langs[505]="Hanged Men";
				
				langs[506]="The Knife Dude";
				
				langs[507]="The Gloom";
				
				langs[508]="Watchers";
				
				langs[509]="The Agents";
				
				langs[510]="Dr. Warren";
				
				langs[511]="The Red Plane";
				
				/////////
				//Endings
				/////////	
				langs[550]="CONDEMNED";
				
				// The five ending titles fill slots 550 to 554. Slot 555 is the locked placeholder
				// and 556 is the skip prompt.
				langs[551]="AWAKENING";
				
				langs[552]="REINCARNATION";
				
				langs[553]="VANISHED";
				
				langs[554]="REBIRTH";
				
				langs[555]="LOCKED ENDING";
				
				// The angle brackets are literal characters in the prompt, as in the Polish text.
				langs[556]="< PRESS ESCAPE TO SKIP >";
				
				//////////
				//Locations
				//////////
				langs[600]="OPERATION ROOM";

				// The location titles fill slots 600 to 618 in the same order as Polish(), so the
				// index for a place gives its title in either language.
				langs[601]="HOSPITAL";

				langs[602]="SEWERS";

				langs[603]="APARTMENTS";
				
				langs[604]="PARKING ZONE";
				
				langs[605]="THE PRISON";
				
				langs[606]="PRISON YARD";
				
				langs[607]="SUBWAY STATION";
				
				langs[608]="THE BRIDGE";
				
				langs[609]="DARK FOREST";
				
				langs[610]="THE TRUTH";
				
				langs[611]="TORTURE CHAMBERS";
				
				langs[612]="THE LOST VILLAGE";
				
				langs[613]="SCIENTIST LAB";
				
				langs[614]="THE RED PLANE";
				
				langs[615]="OUTSIDE THE MALL";
				
				langs[616]="IRON MAZE";
				
				langs[617]="INTO THE DARK";
				
				// Slot 618 is the last entry this method writes and the highest index either
				// language uses.
				langs[618]="THE NOWHERE";
}//End of English
}
