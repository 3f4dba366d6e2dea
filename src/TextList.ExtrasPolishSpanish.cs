/*
 * Returns Polish and Spanish body text for an extras screen, picked by an entry index and a
 * paragraph number within that entry. Both methods are static, keep no state, and share one
 * layout. Indices -1 and 0 return fixed single messages. Indices 1 through 11 each hold one to
 * four paragraphs in an inner switch. When an inner switch has no matching paragraph, a goto
 * passes control to the next entry's inner switch, so the lookup walks forward through later
 * entries until one has that paragraph number, or until entry 11 breaks out and the method returns
 * null.
 */
using System;
using UnityEngine;

public partial class TextList : MonoBehaviour
{

	/// <summary>
	/// Resolves Polish text for one paragraph, and reads paragNum only for contentIndex 1 to 11.
	/// Every entry from 1 to 11 has paragraph 0, so (k, 0) always returns entry k's own first
	/// paragraph. Higher numbers depend on the entry: entry 1 holds paragraphs 0 to 3, entries 3
	/// and 10 hold 0 to 2, entries 2, 6 and 7 hold 0 and 1, and the rest hold only 0. A negative
	/// paragNum, or one above 3, matches nowhere and ends in null.
	/// </summary>
	public static string GetExtraInfoPolish( int contentIndex, int paragNum )
	{
		// Cases that return a fixed message stop here. Every other case ends with a goto to the
		// next case number, so cases 1 to 11 form a single forward chain.
		switch( contentIndex )
		{
		// Index -1 returns the same hint for every paragNum, because no inner switch is consulted.
		case -1:	
			return "Informacje odblokowywane podczas wykonywania akcji w grze.";
		// Index 0 also ignores paragNum and returns one fixed message.
		case 0:	
			return "Materiał oczekujący na odblokowanie.";
		// Entry 1 is the only entry with paragraph 3. A request for paragNum 3 from any other
		// entry runs down the chain and ends in null.
		case 1:
			switch( paragNum )
			{
			case 0:
				return "Ethan to nasz protagonista. Cierpi katusze w mroku; wędruje przez miasto w poszukiwaniu odpowiedzi, próbując się obudzić się z koszmaru, w którym gonią go złe istoty. W międzyczasie jego matka przeżywa horror związany z oglądaniem swojego syna w śpiączce po nieudanej operacji.";
			case 1:
				return "Ethan miał guza w mózgu, powstałego z nieznanych przyczyn i powodującego nieznośne bóle głowy. Trafił do szpitala i czekał na operację. W jej trakcie doszło do wypadku na skutek którego chłopak wpadł w śpiączkę bez gwarancji wybudzenia się z niej. Jego dusza odłączyła się od ciała i trafiła do pustki, a następnie do mroku.";
			case 2:
				return "Podczas przebywania w mroku, zrozumiał, że sposobem ucieczki przed 'Cieniem' jest samobójstwo w mroku. Jego dusza odnalazła pustkę a na skutek płaczu matki znalazła ciało. Głos matki był ledwie słyszalny, ale na tyle silny że przywrócisz życie Ethanowi.";
			case 3:
				return "W alternatywnym zakończeniu ciało Ethana zostało zabrane przez Nożownika, a protagonista popełnił samobójstwo na darmo. Szukając sposobu na odnalezienie nowego ciała, Ethan wpadł na trop osoby mogącej pomóc mu w tej trudnej sytuacji. Musiał ją jednak uratować, ryzykując podróż do Czerwonego Wymiaru.";
			}
		// Reached only when paragNum matched none of the cases above. Control then moves to entry
		// 2's paragraphs with the same paragNum instead of returning null. For example, (1, 5)
		// visits entries 1 through 11 in turn and finally returns null.
		goto case 2;
		case 2:
			switch( paragNum )
			{
			case 0:
				return "Monique to matka Ethana. Jedyna osoba, która się nim opiekowała i nie opuściła go w trudnej chwili. Ma 38 lat, jest wdową, pracuje w biurze, zarabia jednak zbyt mało by utrzymywać Ethana przy życiu w szpitalu przez dłuższy czas.  ";
			case 1:
				return "Monique sprzedała dom, aby opłacić szpitalne rachunki. Mając jedynie spakowane walizki i nadzieję na nowe życie w innym miejscu, czekała na śmierć Ethana lub jego cudowne przebudzenie.";
			}
		// Entry 2 has paragraphs 0 and 1 only. A request for (2, 2) continues into entry 3 and
		// returns entry 3's paragraph 2.
		goto case 3;
		case 3:
			switch( paragNum )
			{
			case 0:
				return "'Cień' to jeden z przedstawicieli istot mroku. Jego jedynym celem jest torturowanie swych ofiar. Czerpie przyjemność ze znęcania się nad pochwyconymi osobami.";
			case 1:
				return "Mark Harrison był seryjnym mordercą skazanym na śmierć. Podczas wykonywania procedury coś poszło nie tak i zapadł on w śpiączkę, lecz miał wystarczająco czasu by trafić do bram mroku zanim go rozczłonkowano. W konsekwencji stał się złym duchem nawiedzającym nowe ofiary, które trafiły do świata mroku, gdyż sam nie mógł powrócić do prawdziwego świata.";
			case 2:
				return "Jako istota żyjąca w mroku był zbyt długo wyeksponowany na działanie mrocznych sił, po zbyt wielu próbach samobójczych jego dusza stała się zepsuta, tracąc kształt i energię, stając się w konsekwencji mroczną siłą nawiedzającą innych.";
			}
		// Entry 3 covers paragraphs 0 to 2. Only paragNum 3 or higher, or a negative value, passes
		// on from here, and no later entry matches those, so they end in null.
		goto case 4;
		case 4:
			switch( paragNum )
			{
			case 0:
				return "Złe istoty krążące w odmętach mroku powstały na skutek zbyt długiego przebywania w tym miejscu. Mają słabą energię, są widoczne jedynie z bliska. Na tym etapie czekają na swoją nieuchronną zagładę.";
			}
		// Entry 4 holds only paragraph 0. (4, 1) goes on through entry 5, which also lacks
		// paragraph 1, and returns entry 6's paragraph 1.
		goto case 5;
		case 5:
			switch( paragNum )
			{
			case 0:
				return "Oni wszyscy byli normalnymi ludźmi, którzy trafili tu na skutek niefortunnych wydarzeń. Tak jak ty, byli gonieni przez 'Cień'. Większość z nich uciekła z mroku na czas opierając się na znalezionych wskazówkach. Ci, którzy nie zdążyli tego zrobić przeżywają wieczne katusze w mroku, przemieniają się w duchy, które potem znikają na zawsze. Nie wiadomo, co się z nimi stało po zakończeniu prób samobójczych. Chciały pomóc, aby bez brania odpowiedzialności za ewentualną porażkę.";
			}
		// Entry 5 follows the same pattern: paragraph 1 resolves in entry 6, while paragraph 2
		// travels on to entry 10.
		goto case 6;
		case 6:
			switch( paragNum )
			{
			case 0:
				return "Jest jedną z istot żyjących w mroku. W przeciwieństwie do 'Cienia' nie jest zły. Wędruje po mrocznym wymiarze próbując osiągnąć swe cele. Podczas podróży został złapany i uwięziony przez Cień. Przebywając w mroku stał się mroczną energią. Próbował popełnić samobójstwo, ale było już za późno. Jego tymczasowe ciało uległo zniszczeniu.";
			case 1:
				return "Znany jako mędrzec żyjący w mroku. Odkrył mrok setki lat temu a także sposób, by odrodzić się w losowym ciele. Dzięki temu żył bardzo długo, powtarzając nieustannie ten sam proces.";
			}
		// Entry 6 passes paragraph 2 onward. Entries 7, 8 and 9 lack it too, so it is finally
		// answered by entry 10.
		goto case 7;
		case 7:
			switch( paragNum )
			{
			case 0:
				return "Wszyscy żyjemy w tym samym wymiarze. Nasz świat fizyczny pokrywa się ze światem istot, które żyją jako drobne formy energii, wędrujących bez celu. Mrok to inny z wymiarów. Panują tu inne zasady i żyją tu inne istoty. Życie tu różni się znacznie od życia w innych wymiarach. Nie ma tu czasu. Jest jakby zamrożony. Nie ma dnia ani nocy. Mechanizmy nie działają. Mrok to alternatywa fizycznego świata, lecz jest mroczny, zły i nieprzewidywalny.";
			case 1:
				return "Czas życia w mroku jest ograniczony. Jeśli tu umrzesz, twoja dusza trafia do pustki, miejsca gdzie wybierasz swój nowy los trafiając do innego wymiaru by zmierzyć się z nowym losem. W pustce możliwe jest usłyszenie głosów z rzeczywistości. Ethan usłyszał głos matki i powrócił do swojego ciała i dawnego życia, które niemal stracił na skutek tragicznego wypadku";
			}
		// From entry 7, paragraph 2 is next found in entry 10, after entries 8 and 9, which hold
		// only paragraph 0.
		goto case 8;
		case 8:
			switch( paragNum )
			{
			case 0:
				return "Te istoty żyły w ciszy w ciemnych strefach, jak np. lasy. Przebywały zbyt długo w mroku i przemieniły się, lecz nie stały się złe. Żyją w ciemności i czekają w spokoju na swój koniec. Strażnicy gwarantują pokój w okolicy. Nie pozwalają się przemieszczać w ich pobliżu żadnym zepsutym istotom.";
			}
		// Entry 8 forwards paragraph 1 or 2 to entry 9, which forwards both to entry 10.
		goto case 9;
		case 9:
			switch( paragNum )
			{
			case 0:
				return "Duchy żyjące w czerwonym wymiarze nauczyły się wysysać energię innych istot, aby żyć dłużej. Ocaliły zdrowy rozsądek, lecz stały się złe i zepsute. Nie mogą walczyć ze światłem. Próba takiej walki oznacza dla nich zniknięcie na zawsze. Nauczyły się żyć w mroku i polować na swoje ofiary. Agentci są bardzo sprytni i dobrze zorganizowani. Polują w grupach, aby zwiększyć szansę złapania swych ofiar.";
			}
		// The next stop from entry 9 is entry 10, which holds paragraphs 0 to 2, so paragNum 1 and
		// 2 resolve there.
		goto case 10;
		case 10:
			switch( paragNum )
			{
			case 0:
				return "Warren to badacz różnych wymiarów. Zainteresował się tym tematem po swej pierwszej podrózy do pustki. Zaraził się dziwnym wirusem będąc w koledżu. Zmarł po kilku miesiącach intensywnej terapii. Znalazł sposób by powrócić do swojego wymiaru i z nieznanych przyczyn mógł utrzymać wspomnienia z podróży astralnych. To zmotywowało go do walki z chorobą. Wyleczył się i porzucił dotychczasowe plany na rzecz badań fenomenów energetycznych.Podczas swych badań odkrył sposób podróżowania między wieloma wymiarami.";
			case 1:
				return "Największym osiągnięciem Warrena było zbudowanie teleportu międzywymiarowego. Pozwalał on na podróż w dowolny wymiar po wprowadzeniu jego koordynatów. Aby móc powrócić do poprzedniego wymiaru, Warren sporządził urządzenie zdolne przywrócić do miejsca sprzed wybrania danych koordynatów. Zainteresował się czerwonym wymiarem i tam właśnie złapali go agenci. Stracił urządzenie i poprosił cię o uwolnienie go wzamian za pomoc w znalezieniu innego ciała w nowym świecie.";
			case 2:
				return "Podczas pierwszych badań Dr. Warren odkrył sposób na przekształcenie istoty z mroku w fizyczną, słabą energię, zdolną posiąść ciało małych zwierząt lub owadów. Silniejsze dusze wypierały słabsze do pustki, gdzie miały one czekać na kolejną szansę.";
			}
		// Entry 10 forwards only paragNum 3 and above, or negative values, and entry 11 matches
		// none of them.
		goto case 11;
		case 11:
			switch( paragNum )
			{
			case 0:
				return "Nie wszystkie wymiary są dostępne z pustki. W danych wymiarach znajdują się podwymiary, do których można dostać się jedynie z konkretnych płaszczyzn w określony sposób. Dr. Warren dzięki swym wynalazkom posiadł umiejętnośc podróżowania między wymiarami wedle życzenia. Dostał się w ten sposób do Czerwonego Wymiaru, miejsca innego od mroku z silną energią i inną atmosferą. W tym wymiarze istniał czas, dnie i noce. Proces dezintegracji odbywał się o wiele szybciej. Większość istot tu przebywających to agenci, próbujący za wszelką cenę przetrwać jak najdłużej";
			}
		// Entry 11 ends the chain. It uses break instead of goto, so an unmatched paragraph here
		// leaves the outer switch and falls through to the null return below.
		break;
		}
		// Shared fallback, reached after entry 11's break or when contentIndex matches no case,
		// such as 12 or -2. Callers must be ready for null.
		return null;
	}

	/// <summary>
	/// Spanish counterpart, with the same entry indices, the same paragraph count per entry and the
	/// same goto chain. Because of this, a given (contentIndex, paragNum) pair resolves to the same
	/// position in both languages. A paragraph added to an entry in one method but not the other
	/// would make that pair, and pairs forwarded through that entry, land on different positions in
	/// each language.
	/// </summary>
	public static string GetExtraInfoSpanish( int contentIndex, int paragNum )
	{
		// Indices -1 and 0 return fixed messages. Indices 1 to 11 chain forward exactly as in the
		// Polish method.
		switch( contentIndex )
		{
		// Returns the same general hint for every paragNum.
		case -1:
			return "El contenido de este menú se desbloquea al realizar diversas acciones a lo largo del juego.";
		// Returns one fixed message for any paragNum at index 0.
		case 0:
			return "Este fragmento de información no ha sido desbloqueado aún.";
		// As in the Polish method, entry 1 alone holds paragraph 3.
		case 1:
			switch( paragNum )
			{
			case 0:
				return "Ethan es nuestro protagonista. Él está pasando por momentos muy duros en la penumbra; deambulando por la ciudad en busca de respuestas, buscando la verdad, intentando despertar de su pesadilla mientras huye de las criaturas que lo acechan. Mientras tanto, su madre sufre haciéndose cargo de su cuerpo en estado vegetativo dentro del hospital, todo por culpa de un evento desafortunado en la sala de operaciones";
			case 1:
				return "Ethan tenía un tumor cerebral que se formo por razones desconocidas, causándole terribles dolores de cabeza. Terminó en el hospital esperando por la intervención quirúrgica. Para su desgracia, algo salio mal durante la extracción del tumor y como resultado, quedó en un profundo estado de coma del cual los doctores no dieron ninguna garantía de que regresaría. Fue entonces cunado su alma se desconectó de su cuerpo viajando a 'la nada', y siguiendo en camino equivocado terminó en la penumbra.";
			case 2:
				return "Mientras estuvo en la penumbra, él logro entender el mensaje de los ahorcados e intentó el suicidio como el ultimo recurso para escapar de 'la sombra'. Resulto ser la solución real. Su alma encontró el camino de vuelta a 'la nada' y allí pudo escuchar el llanto de su madre. Su voz era débil pero el pudo seguirla a través del vasto campo de gritos hacia la luz, volviendo a la vida nuevamente.";
			case 3:
				return "En el final alternativo, su cuerpo fue poseído por el tipo del cuchillo, y al no tener cuerpo físico al que volver, Ethan intentó suicidarse en vano. Teniendo que buscar otra manera de reencarnar, Ethan descubrió la existencia de un investigador quien tenia el poder de asignarle un nuevo cuerpo en el mundo real. Desafortunadamente, esa persona estaba atrapada en el plano rojo, siendo tu, su única esperanza. Él decidió arriesgarse y entró en la dimensión desconocida a rescatarlo.";
			}
		// An unmatched paragNum continues into entry 2. For instance, (1, 4) walks every later
		// entry and returns null.
		goto case 2;
		case 2:
			switch( paragNum )
			{
			case 0:
				return "Monique es la madre de Ethan. La única persona en el mundo que se hacia cargo de el, la única que no abandono la esperanza de su regreso. Ella es una viuda de 38 años con un trabajo normal en la oficina, con un salario promedio el cual le es suficiente para vivir pero no para pagar la costosa deuda del hospital para mantener a Ethan con vida por mucho tiempo.";
			case 1:
				return "Ella tuvo que vender el apartamento para pagar la deuda del hospital acumulada por la operación y el tratamiento de Ethan. Habiendo empacado todas sus cosas era solo cuestión de tiempo para que ella se fuera a empezar de nuevo en otro lugar luego de que Ethan regresara o muriera.";
			}
		// (2, 2) lands in entry 3's paragraph 2, mirroring the Polish chain.
		goto case 3;
		case 3:
			switch( paragNum )
			{
			case 0:
				return "'La sombra' es una de las entidades corruptas que habita la penumbra. Su objetivo es ese lugar más allá de torturar gente es desconocido. El parece disfrutar mucho al torturar a sus victimas por el resto de la eternidad.";
			case 1:
				return "Mark Harrison fue un asesino serial que fue sentenciado a la inyección letal. Durante la ejecución algo salio mal y él quedo en coma pero tuvo suficiente tiempo para encontrar el portal de la penumbra antes de que su cuerpo fuera despedazado por las autoridades para esconder la evidencia de su fracaso. En consecuencia, él perdió su única forma de regresar al mundo real, su medio físico para encarnar de nuevo, haciendo que su muerte fuera imposible. Se convirtió en una criatura inmoral e imparable, y una pesadilla para quienes se encuentren en la penumbra.";
			case 2:
				return "Como toda entidad en la penumbra, debido a la larga exposición a la atmósfera oscura del lugar y luego de tantos intentos de suicidio fallidos, su alma se fue corrompiendo progresivamente hasta perder la cordura y deformarse, convirtiéndose en un criatura hambrienta de venganza.";
			}
		// Entry 3 passes on only paragraph numbers that no later entry has, so these reach null.
		goto case 4;
		case 4:
			switch( paragNum )
			{
			case 0:
				return "Estas entidades comunes de la penumbra son solo el resultado de la exposición prolongada a la atmósfera oscura del lugar. Ellos son formas de energía débiles, solo perceptibles al acercarseles lo suficiente. Ese es el ultimo paso de cada entidad antes de desaparecer para siempre de la penumbra y justo después de perder la cordura por la corrupción.";
			}
		// (4, 1) skips entry 5 and resolves in entry 6.
		goto case 5;
		case 5:
			switch( paragNum )
			{
			case 0:
				return "Todos ellos eran personas normales que terminaron en la penumbra de diferentes maneras. Ellos tuvieron tu mismo destino, ser perseguidos por 'la sombra'. Por fortuna muchos de ellos entendieron el mensaje y pudieron regresar a tiempo. Del otro lado, los que no se atrevieron terminaron siendo torturados o deambulando sin rumbo en la penumbra, convirtiéndose eventualmente en sombras débiles que desaparecerían luego. Sus mensajes eran confusos debido a que ellos no estaban seguros si el suicido funcionaria, ellos te querían ayudar pero sin ser responsables de que el suicidio no fuera la salida real.";
			}
		// (5, 2) continues through entries 6 to 9 and returns entry 10's paragraph 2.
		goto case 6;
		case 6:
			switch( paragNum )
			{
			case 0:
				return "Él es otra de las entidades corruptas de la penumbra. Al contrario de 'la sombra' él no parece ser una criatura malévola. él es solo un viajero ocasional en la penumbra tratando de lograr sus objetivos. Para su desgracia, en su ultimo viaje, la sombra lo aprisiono en un celda. Él pasó bastante tiempo allí y empezó a convertirse en una criatura deforme. También intentó suicidarse pero ya era demasiado tarde. Su cuerpo temporal pereció.";
			case 1:
				return "Es conocido por algunos viajeros de la penumbra como el sabio inmortal, él descubrió la penumbra siglos atrás y también la forma de encarnar en cuerpos disponibles. Usando esa técnica logro vivir todo el milenio pasado, repitiendo el proceso una y otra vez para una existencia eterna.";
			}
		// Entry 6 forwards paragraph 2, which is next found in entry 10.
		goto case 7;
		case 7:
			switch( paragNum )
			{
			case 0:
				return "Todos nosotros vivimos en el mismo plano. Nuestro plano físico es compartido por todas las criaturas vivientes y algunas otra entidades que por alguna razón terminaron errando en su forma energética. La penumbra es simplemente otro plano, otro lugar donde otras reglas existen y otras entidades habitan, un territorio oscuro y olvidado donde algunas almas desafortunadas terminan perdidas al cruzar el portal equivocado en 'la nada'. No existe definición de tiempo en la penumbra, está totalmente congelado, no hay día ni noche y la mayoría de los mecanismos no funcionan. La penumbra representa una realidad alternativa a nuestro plano físico pero la atmósfera oscura va a desintegrar a cualquier forma de vida luego de una larga exposición a la zona.";
			case 1:
				return "La penumbra, as cualquier otra dimensión implica un proceso de vida temporal, una vez que mueres, tu alma es regresada a 'la nada', lugar en donde decidirás tu destino al cruzar algún portal a un mundo nuevo. En 'la nada', hay una posibilidad de escuchar sonidos del ultimo lugar en donde vivistes. Allí Ethan escuchó la voz de su madre y regresó a través del portal correcto despertando nuevamente en el mundo real.";
			}
		// Entry 7 forwards paragraph 2 past entries 8 and 9.
		goto case 8;
		case 8:
			switch( paragNum )
			{
			case 0:
				return "Estas entidades suelen vivir como una comunidad en zonas oscuras y tranquilas, como bosques y otros lugares naturales. Debido a la larga exposición a la penumbra ellos se deformaron y empezaron a desintegrarse pero a diferencia de otras entidades ellos no se volvieron malignos. Ellos solo usan la oscuridad como su hogar e intentan vivir pacíficamente hasta el fin de sus días. Los observadores garantizaran la paz en su territorio, cualquier entidad corrupta que se aproxime será exterminada.";
			}
		// Entry 8 forwards any nonzero paragNum to entry 9.
		goto case 9;
		case 9:
			switch( paragNum )
			{
			case 0:
				return "Los fantasmas en el plano rojo prendieron que absorbiendo la energía de otras entidades podían vivir mas tiempo. Ellos recuperaron su cordura pero aún así son criaturas débiles, ellos no pueden resistir la luz, si se acercan demasiado se desintegran. Estos seres aprendieron que al estar en la oscuridad la desintegración es mucho mas lenta, solo esperan a que aparezca su siguiente presa para alimentarse. Los agentes son muy organizados, ellos trabajen en equipo para aumentar su posibilidad de capturar a sus victimas.";
			}
		// Entry 9 lets paragraphs 1 and 2 resolve in entry 10.
		goto case 10;
		case 10:
			switch( paragNum )
			{
			case 0:
				return "Warren es un investigador de mundos paralelos, su interés en el campo creció luego de su primer viaje a 'la nada'. Él se enfermó de un virus muy extraño durante sus tiempos universitarios y murió en un hospital luego de varios meses en terapia intensiva. Afortunadamente logró encontrar el camino de vuelta y por alguna razón pudo conservar los recuerdos del viaje astral, eso le dio motivación suficiente para luchar contra su enfermedad. Finalmente se curó y luego de eso abandonó su carrera para enfocarse en sus hallazgos. Estudiando mecánica y el fenómeno energético desarrolló su increíble tecnología para viajar a través de las dimensiones.";
			case 1:
				return "Su creación mas increíble es el teletransportador dimensional. Esta máquina es capaz de llevarte a cualquier plano que desees al introducir las coordenadas exactas de su ubicación. Para poder regresar él creó un dispositivo que te lleva al origen del portal. Se fascino con el plano rojo al descubrirlo, pero fue muy lejos y fue emboscado por los agentes. Al perder el dispositivo te propuso rescatarlo a cambio de un cuerpo en el mundo real al que pudieras volver, Warren tenia el conocimiento suficiente para lograrlo.";
			case 2:
				return "Durante sus primeros experimentos, el doctor Warren descubrió una forma de encarnar un entidad de la penumbra en un organismo débil en el mundo real, un intercambio de almas. Normalmente funciona para criaturas pequeñas, como animales comunes. Al hacer eso el alma mas fuerte toma posesión del cuerpo y la otra es enviada a 'la nada'.";
			}
		// Entry 10 forwards only values above 2 or below 0, which entry 11 cannot match.
		goto case 11;
		case 11:
			switch( paragNum )
			{
			case 0:
				return "No todos los planos son accesibles a través de 'la nada', existen sub-planos contenidos dentro de cada plano, los cuales son accesibles de diferentes maneras dependiendo de cada dimensión. Warren encontró las coordenadas con su máquina permitiendole viajar allí. Ese lugar se diferencia de la penumbra por su atmósfera completamente roja. El tiempo no está congelado haciendo posible el día y la noche. El proceso de desintegración en ese lugar es mucho más rápido y las entidades de la zona son mayormente 'agentes' intentando sobrevivir.";
			}
		// End of the chain. This is a break, not a goto, so an unmatched paragNum at entry 11
		// reaches the null return.
		break;
		}
		// Returns null for unknown indices, and for paragraph numbers that no entry from the
		// starting one onward contains.
		return null;
	}

}
