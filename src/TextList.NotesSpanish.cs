/*
 * Holds the Spanish note texts, the mapping from scene names to titles, and the language dispatch
 * for encyclopedia paragraphs. GetNoteInfoSpanish builds a new title-and-body pair on each call
 * and pulls the current key bindings into the first note. GenMapName turns a scene name into a
 * text id and returns whatever GetText gives for it. GetExtraInfo first checks the translator
 * override table. Otherwise it routes to a per-language getter chosen by GlobalVariables.lang, and
 * this is how the Turkish and English getters are reached. All of them are static lookups that
 * return null when nothing matches.
 */
using UnityEngine;

public partial class TextList : MonoBehaviour{
	/// <summary>
	/// Returns a two-element array for note ids 1 to 25. Index 0 is the short title and index 1 the
	/// body, and every case keeps that shape. The "$&amp;" sequences inside the bodies are returned
	/// exactly as written, and this method does not interpret them.
	/// </summary>
	public static string[] GetNoteInfoSpanish(int noteid){

		// Only note 1 reads any state. Notes 2 to 25 are fixed literals, so only note 1 can come
		// back with different text on two calls with the same id.
		switch (noteid) {
		// Built at call time from the current GlobalVariables bindings, so a rebind shows up the
		// next time this note is requested. Nothing here caches the text. String concatenation
		// turns each binding into text through ToString, and a null reference adds nothing rather
		// than throwing, which would leave empty brackets.
		case 1:
			// The title is the first element and the whole guide is one concatenated body string.
			// Adding a further element here would change the array length that callers receive for
			// this note only.
			return new string[] {"Cómo jugar", 
				"Presiona [" + GlobalVariables.inputW + ", " + GlobalVariables.inputA + ", " + GlobalVariables.inputS + ", " + GlobalVariables.inputD + "] para moverte. " +
				"Usa el ratón para mirar alrededor .$&$&Puedes interactuar con tu entorno presionando ["+GlobalVariables.inputE+"] o el [BDR] cuando aparezca el icono de acción.$&" +
				"Podrás utilizar tu inventario al presionar las teclas de navegación [" + GlobalVariables.inputZ + "] o [" + GlobalVariables.inputX + "], y con  [Rueda R.] también, "+
				"pero solo si posees algún objeto en tu inventario.$& Puedes equiparte cualquier objeto del inventario si lo seleccionas y presionas alguna tecla de acción, incluyendo los botones del ratón.$&"+
				"Si tienes un objeto equipado, puedes utilizarlo con algo en el entorno presionando [" + GlobalVariables.inputQ + "] o el [BIR] cuando aparezca el icono de acción.$&" +
				"Puedes combinar objetos presionando ["+GlobalVariables.inputC+"] mientras en inventario está abierto. El objeto seleccionado va a requerir un segundo objeto para combinarlo. Puedes elegir "+
				"dicho objeto presionando ["+GlobalVariables.inputC+"], ["+GlobalVariables.inputE+"] o el [BDR].$&$&"+
				"Puedes abrir y cerrar este menú en cualquier momento presionando [N]."
				
					};

		// Each case returns directly, so the switch needs no break statements. A new case must
		// also return, or it will not compile.
		case 2:
			// This body contains no $& sequences, so it comes back as one uninterrupted run of
			// text.
			return new string[] {"Un dibujo infantil", "Una foto mal dibujada de un pueblo en la playa. Parece ser que lo dibujo un niño. Tiene un mensaje escrito en la parte de atrás: 'La luna negra entre las estrellas, sobre el mar, más allá del pueblo'."};

		case 3:
			// All parts of this body are constant literals joined with +, and the C# compiler
			// folds them into one string. Splitting or merging these source lines therefore
			// changes nothing at run time.
			return new string[] {"Reporte: Ethan P.", 
				"Paciente: Ethan P.$&" +
				"Edad: 17$&" +
				"Fecha: 28 de Marzo, 2015 9:25 p.m$&$&" +
				"Diagnostico: Daño cerebral incalculable resultante de la cirugía a cráneo abierto, induciendo un estado vegetativo en el paciente. " +
				"El tumor causante de los fuertes dolores fue removido con éxito, pero por razones desconocidas el paciente no está despertando. " +
				"Puede deberse a daño cerebral temporal o una dosis de anestesia incorrecta. El incidente aún está bajo investigación por parte de las autoridades.$&$&" +
				"No estamos seguros de que tan pronto va a despertar. Podría tomar días, meses, años o en el peor caso, podría no ocurrir nunca.. Su " +
				"condición es delicada y su futuro incierto. Mientras tanto sus funciones vitales están fuera de peligro porque están siendo " +
				"controladas por las máquinas.$&$&Dr. Raymond."};

		case 4:
			// The space at the start of the third literal follows a $& sequence directly. Both are
			// returned exactly as typed.
			return new string[] {"Deberes de Enfermera.",
				"Saludos Laura, este es su reporte de deberes semanal. No hay mucha actividad ahorita en el hospital así que la única tarea que le vamos a asignar por ahora " +
				"es cuidar al paciente Ethan P. de 6 am a 2 pm.$&" +
				" Su cuarto es el ultimo de la parte derecha del corredor de pacientes. " +
				"Puede acceder al área colocando el siguiente código en el panel de seguridad: 3 9 4.$&$&" +
				"Que tenga una feliz semana!$&" +
				"La Administración."};

		case 5:
			// GetNoteInfoSpanish(5)[0] is this title and [1] is the body below.
			return new string[] {"En el Laberinto",
				"Hola sobreviviente, lo siento mucho, tuve que esconder este objeto en el laberinto antes de irme. Espero que hayas entendido la pista que te deje dibujada en la pared " +
				"y no hayas tenido que adivinar, de lo contrario...eres un suertudo! Espero que esto te ayude en tu viaje para lograr lo que sea que hayas venido a hacer en este lugar. " +
				" Cuidado con la sombra y buena suerte.$&$&" +
				"Un tipo cualquiera."};

		case 6:
			// The dollar sign in the price is not followed by an ampersand. It is ordinary text,
			// not one of the $& sequences.
			return new string[] {"Casa en Venta",
				"Yo, Monique P., por la presente declaro que he vendido este apartamento a James S. por la suma de 350.000$ a la fecha del 18 de Abril, 2015. La propiedad es el apartamento 5-1 " +
				"en la residencia Gray Rock, en la Avenida Oswald, 3rd Main, la cual consiste de 1baño, 2 dormitorios, un salón principal y una cocina.$&$&$&" +
				"Firma: Monique P."};

		case 7:
			// This body has no $& sequences and no closing signature. Callers get it as one run of
			// text.
			return new string[] {"Articulo de un Asesino",
				"Mark Harrison fue sentenciado a muerte el pasado martes después de ser finalmente aprehendido por el FBI durante su asesinato numero 21. " +
				"La ultima victima fue un anciano en su apartamento. La razón de los asesinatos aún se desconoce. Algunos rumores de la gente" +
				" dicen que el asesino serial sobrevivió a la inyección letal durante la ejecución y las autoridades destruyeron la evidencia " +
				"deshaciéndose del cadáver. Sin embargo las autoridades negaron dicho incidente y que entregaron el cadáver a su familia."};

		case 8:
			// Inverted marks such as ¿ and ¡ are stored directly in the literals. The source
			// file's text encoding must keep these characters intact for them to reach the player
			// unchanged.
			return new string[] {"Hermanos Dallas",
				"Día 1:$&" +
				"Finalmente, logramos escapar de ese horrendo lugar. ¡Ese negrete nos estaba torturando! Si estas leyendo esto, si ves esa 'cosa' " +
				"mejor corre o escóndete en algún lugar, él está capturando personas y torturándolas. Encontramos una pistola pero fue inútil, él parece ser inmortal, " +
				"esta cosa no puede ser humana. Nos salvamos gracias a ese tipo raro que nos libero... Él parece saber muchas cosas sobre este lugar. Si necesitas hablar con él " +
				"dirígete al pueblo cerca de acá, solo sigue el camino tras la montaña atravesando el bosque.$&$&" +
				"Día 2:$&" +
				"Hablamos de nuevo con el sujeto. Él nos dijo que esto es real pero no estamos en el mundo real, nos dijo que estamos atrapados, " +
				"en la penumbra. No puedo creer eso, ¿Se supone que si nos suicidamos vamos a regresar? ¡Rayos, como si fuera tan fácil hacer algo así! " +
				"Que pasaría si... solo está loco y todo esto es un mal chiste de una mente retorcida? Tiene que haber otra salida, eso no tiene ningún sentido.$&$&" +
				"Día 6:$&" +
				"No ha pasado nada nuevo, aún seguimos con vida. Esa cosa no nos ha encontrado todavía. Puedo sentirlo, puedo " +
				"escucharlo haciendo ese sonido desagradable,¿Estará diciendo algo? De todas formas no queda mucho tiempo, él nos va a encontrar " +
				"eventualmente... Estamos apunto de intentar lo que nos dijo el señor, él tiene razón,  este no es el mundo real. " +
				"No nos da hambre... ni sed, ni siquiera recordamos como llegamos a este lugar. Vamos a terminar con esta agonía de una vez." +
				" Dios sabrá que será de nosotros.$&$&Hermanos Dallas."};

		case 9:
			// The + operator inserts nothing between literals. Each part here ends in a space or a
			// $& sequence so that words stay apart in the joined body, and any new line added to a
			// body needs the same ending.
			return new string[] {"La puerta musical",
				"No abras esta puerta a menos que sepas lo que estas haciendo, ese tipo en la prisión es peligroso. Él no debe escapar. " +
				"No es malvado pero sus acciones son impredecibles y puede causar muchos problemas en el futuro.$&$&" +
				"Para probar que eres una persona que piensa y no una criatura deforme debes resolver el acertijo que está bloqueando " +
				"la puerta en el piso de abajo. No voy a decirte metáforas absurdas como muchos hacen por aquí, " +
				"solo toca la melodía en orden invertido en el panel de la puerta. Afortunadamente los bichejos de por aquí no escuchan correctamente.$&$&"+
				"Buena suerte,$&Alguien."};

		case 10:
			// The body ends with a space inside the literal, and that space is part of the
			// returned text.
			return new string[] {"Ojos en la niebla",
				"No se si este pequeño bosque sea la zona mas segura que hay pero parece ser el lugar ideal para esconderse " +
				"del sujeto sombrío. Al principio estaba aterrorizado por la presencia de los observadores, mirándote todo el tiempo " +
				"a través de los arboles. No tuve mas opción que arriesgarme y quedarme aquí, porque si regreso probablemente hayan " +
				"mas encuentros con la cosa esa y quien sabe que me vaya a hacer. Afortunadamente los observadores resultaron no ser hostiles en absoluto. " +
				"Solo son sobrevivientes como yo tratando de vivir de una forma diferente, y por alguna razón la sombra no quiere cruzar la reja principal. "};

		// C# array initializers accept the trailing comma after the body and add no element for
		// it. This note still yields exactly two strings, like every other case.
		case 11:
			return new string[] {"Campamento suicida",
				"Estimado sobreviviente, bienvenido a nuestro pequeño campamento. Como habrás notado, todos estamos muertos. Bueno... vivos realmente, si nuestras " +
				"teorías son correctas. Después de leer nuestras explicaciones quizá consideres unirte a nosotros. Nuestra teoría está basada en " +
				"la información que obtuvimos de un sujeto llamado Warren quien vive en el pueblo de al lado, y bueno, después de una larga discusión " +
				"parece que tiene sentido intentar lo que él nos propuso." +
				"$&$&Así que ¿De que se trata todo esto? Suicidio, si... de alguna forma llegamos a 'la nada' cuando morimos y después entramos a la penumbra. Al Morir " +
				"en la penumbra deberíamos regresar a 'la nada' y luego al mundo real. Al menos eso es lo que pensamos que va a suceder, así que, estamos verificando " +
				"la teoría. De lo contrario, si esperamos mucho tiempo aquí nos vamos a desvanecer. Warren nos explico acerca de un proceso de desintegración natural " +
				"que ocurre en este lugar. Así que eventualmente perderemos la cordura y luego nuestros cuerpos empezaran a desvanecerse hasta que seamos fantasmas " +
				" -esas cosas negras que se hacen visible si te acercas lo suficiente- eso nos dijo él." +
				"$&$&¿Vale la pena arriesgarse? la decisión es tuya." +
				"$&$&$&Buena suerte...", 
			};

		case 12:
			// Note 12 reads no state. Two calls return equal strings, though each call allocates
			// its own array.
			return new string[] {"Visita al Doctor",
				"¡Hola viajero! Si estás buscando una forma de regresar al mundo real(en caso de que estés al tanto que " +
				"esta es otra dimensión) y ya intentaste suicidarte en vano, ven a visitarme. Estoy en el pueblo al otro lado de la aldea. " +
				"Si no hay balsas disponibles solo cruza el bosque tras la montaña. Vas a encontrarme en la casa con la bandera en el techo.$&$&Dr. Warren."};

		case 13:
			// As in several other notes, the signature follows a doubled $& at the very end of the
			// body.
			return new string[] {"Disp. de Encarnación",
				"Este es un experimento inusual. Esta es una versión mas compacta y portátil del dispositivo de encarnación que construí en la aldea. " +
				"Funciona de la misma forma, el aparato te busca un cuerpo en el mundo real que se encuentre en el área, pero debido a su naturaleza  " +
				"nano-tecnológica tiene serias limitaciones relacionadas con el consumo energético. Solo puede encarnarte en formas de vida débiles, como insectos y animales pequeños." +
				"$&$&¿Cómo funciona el aparato? No voy a entrar en detalle, es una tecnología muy compleja, lo único que debes saber acerca de eso es que " +
				"se activa si presionas el botón rojo cerca de un objetivo valido.$&$&Dr. Warren."};

		case 14:
			// GetNoteInfoSpanish(14)[1] is the full two-part body. The doubled $& between the
			// parts is returned unchanged along with the rest.
			return new string[] {"La Penumbra",
				"Esta dimensión es ciertamente fascinante. Las personas que vienen a este lugar por lo general tuvieron un terrible accidente en el mundo real " +
				"y quedaron en un estado de muerte no definitiva. Todavía no entiendo por que el portal a la penumbra es el mas cercano cuando vas a 'la nada'. " +
				"Esto no siempre es así, puede variar según de que forma abandonaste tu cuerpo en el mundo real. En cualquier caso, la penumbra, como llamo a este lugar, " +
				" es una segunda oportunidad para renacer luego de haber muerto. Como viajar entre planos es posible, en teoría, puedes vivir eternamente " +
				"reciclando cuerpos. Sin embargo me va  a tomar un buen tiempo entender completamente como los viajes astrales funcionan.$&$&" +
				"La vida en la penumbra es muy diferente a la vida real. Las personas no envejecen, ellos solo se desintegran con el tiempo aun " +
				"cuando pareciera que el tiempo es un factor inexistente . La oscuridad " +
				"te permite desintegrarte mas lentamente. Cuando llegas aquí eres una persona normal pero luego de cierto periodo tu energía se vuelve débil y sombría hasta el punto en que " +
				"pierdes la cordura y te transformas en un fantasma errante. En ese momento todo está perdido, estarás condenado a desvanecerte y desaparecer para siempre.$&$&Dr. Warren."};

		case 15:
			return new string[] {"El Plano Rojo",
				"Lo he llamado así porque el lugar es rojo! La fuente de luz es desconocida, normalmente debería ser el sol pero en ese lugar " +
				"todo es rojo incluso durante la noche y en ambientes subterráneos. Quizá el aire es rojo y contiene una inusual " +
				"composición química. Voy a tener que estudiar eso en el próximo viaje que haga a este lugar.$&$&" +
				"La atmósfera allí es muy pesada y el tiempo no está congelado como aquí. Las noches deben ser bastante hostiles y escalofriantes. No se que " +
				"clase de peligros me esperen allí, solo fui una vez para satisfacer mi curiosidad. Volveré a ir pronto con suficientes provisiones y con mi " +
				"asistente(Marcus) como acompañante.$&$&Dr. Warren."};

		case 16:
			// The bracketed coordinate lists inside the body are plain text. Nothing in this
			// method parses or checks them, so editing them changes only what is shown.
			return new string[] {"Máquina dimensional",
				"Viajar a través de dimensiones diferentes ahora es posible gracias a mi nueva máquina. Me tomó como 7 años desarrollar la tecnología necesaria " +
				"para eso. La construí solo con chatarra que encontré en la penumbra. La máquina utiliza un sistema de entrada básico para las coordenadas y un angulo " +
				"que representa la profundidad del estrato. Esta máquina solo puede teletransportarte a un estrato interno de la dimensión actual creando " +
				"un enlace de vuelta a mi laboratorio a través del uso del aparato de relocalizacion. Tener uno contigo es obligatorio mientras viajas, de lo contrario " +
				"no podrás regresar. Mas adelante desarrollare una tecnología para viajar a otras dimensiones en 'la nada'.$&$&" +
				"Aún no he descubierto un mecanismo definitivo para saber las coordenadas de cada estrato. Hasta ahora solo adivinando he encontrado 2 lugares peculiares; " +
				"el túnel oscuro y el plano rojo. El primero es solo una caída infinita en el vacío, rodeado de voces extrañas que vienen de alguna fuente desconocida. " +
				"En otro de mis documentos explico mas acerca del plano rojo. En cualquier caso, si tú estás leyendo este documento confidencial " +
				"es porque no me encuentro en casa, eso solo significa que estoy viajando en este mismo instante. Puedes esperarme aquí cuando regrese si quieres." +
				"$&$&Las coordenadas:$&" +
				"   El túnel oscuro: [3,8,1,120°]$&" +
				"   El plano rojo: [7,6,2,30°]$&$&" +
				"PD: Hay 2 indicadores en la máquina; el indicador de pulso que dice si un viajero aún está vivo, y el indicador de conexión" +
				"(la pequeña luz sobre la máquina) que dice si el relocalizador aún tiene conexión con la máquina. " +
				"Si mi pulso está activo pero la luz está apagada eso significa que estoy atrapado. Si necesitas mi ayuda para algo ¡voy a necesitar que me rescates primero! " +
				"así que toma el relocalizador y viaja hasta el plano rojo. Voy a dejar pistas en el lugar en caso que necesites conseguirme.$&$&Dr. Warren."};

		case 17:
			// Each to-do line begins with '-' after a $& sequence. The dashes are ordinary
			// characters in the string.
			return new string[] {"Tareas del Asistente",
				"Por hacer:$&$&" +
				"-Recuperar el relocalizador.$&" +
				"-Medir la composición del aire en varios lugares durante el viaje y hacer el resumen final.$&" +
				"-Dibujar un papa del área y anotar las coordenadas de lugares importantes.$&" +
				"-Si la cámara funciona en ese lugar, hacer un documental de las cosas interesantes y guardarlo como respaldo de la investigación.$&$&"+
				"Otras labores:$&$&" +
				"-Warren necesita sus antiguas notas para continuar con la investigación. Debo ir a su apartamento en la ciudad y traerlos de vuelta. " +
				"El apartamento es el 2-5 y el código de acceso es 4 8 5.$&" +
				"-Operación de rescate #2: Necesitamos planear una nueva ruta para distraer al corrupto mientras uno de nosotros entra en la cámara de tortura " +
				"y libera mas prisioneros."};

		case 18:
			// This body is five joined literals. Removing a literal's trailing space would run two
			// words together in the returned text.
			return new string[] {"El soplón",
				"Estimado verdugo, hay un soplón entre nosotros. Alguien hablo sobre la ejecución fallida, ahora las autoridades van a comenzar con la " +
				"investigación. Como el fallo de la inyección fue culpa tuya, es tu deber deshacerte de la evidencia. No podemos sacar el cuerpo " +
				"de éste lugar, es muy riesgoso y no me quiero involucrar demasiado. Quema esta nota tan pronto la leas " +
				"y desmiembra el cuerpo de Harrison -No se, alimenta a los perro o yo que se- después limpia todo muy bien.$&$&" +
				" Nuestra libertad depende de eso. Espero que esta vez hagas las cosas bien."};

		case 19:
			return new string[] {"Empleados Flojos",
				"Encontré la llave de servicio, estaba en el camión justo debajo del asiento del conductor. Tienen que ser mas cuidadosos la próxima vez, " +
				"no podemos permitirnos demoras en nuestro servicio. Su condición de empleado depende de la calidad de su servicio. Esto no es una advertencia, " +
				"si el evento se repite ambos serán despedidos.$&$&El supervisor."};

		case 20:
			return new string[] {"Trampa mortal",
				"Hola! disculpa por cerrar la puerta, la parte de atrás de este edificio provee acceso casi directo a mi campamento pero es muy peligroso " +
				"entrar allí, yo logre cruzar con una antorcha pero sin una fuente de luz potente es ciertamente un suicidio, no hay posibilidad " +
				"de que salgas de esa sin una. Disculpas nuevamente, intenta encontrar otra ruta a mi campamento antes de que caiga la noche. La oscuridad " +
				"es nuestro enemigo.$&$&Dr. Warren."};

		case 21:
			// The postscript sits in the final literal after the signature. It is still part of
			// index 1, not a third element.
			return new string[] {"Buscando a Warren",
				"Saludos viajero misterioso, gracias por tener la valentía de llegar hasta este punto. Seré breve, el tiempo aquí está corriendo, si no tienes " +
				"una guarida con alguna fuente de luz durante la noche serás consumido por los agentes. Eso implica dejar de existir. Estas criaturas viven " +
				"en los lugares mas oscuros. Ellos son cazadores muy habilidosos, suelen trabajar en grupos y emboscan a sus presas. Su lugar preferido para esconderse son " +
				"los ductos de ventilación en los edificios, ya que les permite viajar rápidamente a cualquier lugar en un ambiente totalmente oscuro. Los agentes se esconden " +
				"de la luz porque es lo único que puede matarlos. Voy a ir dejando banderas en mi camino, síguelas hasta que llegues a mi posición. Mi siguiente destino será " +
				"la parte trasera del centro comercial. Vas a tener que encontrar un camino hasta allí porque los agentes se la pasan cerrando puertas todo el tiempo y creando callejones sin salida " +
				"para sus victimas.$&$&Buena suerte... Y se tan rápido como puedas.$&Dr. Warren$&$&PD: Si eres Marcus deja de buscar el dispositivo y haz lo mismo, sigue las banderas, de lo contrario vas a morir allí fuera. Alguien vendrá a rescatarnos eventualmente."};

		case 22:
			// The body ends with a signature after a doubled $&, as the literal shows.
			return new string[] {"La llave oculta",
				"Cerré esta puerta con llave antes de que lo hicieran esos bichos. Usa este camino solo si no tienes otra opción. Por aquí " +
				"llegaras al estacionamiento del centro comercial, es muy oscuro y peligroso. Como sea, la llave está escondida en algún lugar del mini-parque. " +
				"Espero que tengas paciencia suficiente para encontrarla.$&$&Alguien."};

		case 23:
			// The three dots that open the second literal join directly onto the first literal's
			// trailing space.
			return new string[] {"El Ahorcado",
				"Estoy cansado de todo esto, no puedo seguir corriendo y ocultándome, no hay salvación alguna. He intentado de todo menos lo que dicen los otros " +
				"... Espero que tengan la razón. Bueno, adiós mundo cruel... Esas cosas nunca me atraparan con vida."};

		case 24:
			// A space follows the final $& before the signature, and that space is kept in the
			// returned body.
			return new string[] {"Me siento seguro",
				"No se cuanto tiempo mas pueda seguir con esto, estoy aterrorizado por esa 'cosa'. Pero pasó algo muy extraño, desde que encendí " +
				"estas velas creo que dejó de seguirme. Quizá solo es coincidencia pero lo que no logro entender es que está haciendo en este preciso instante. " +
				"Siempre está haciendo ese sonido. Él sabe que estoy aquí, pero no entiendo por que no ha venido a atacarme, y siendo honesto tampoco lo quiero " +
				"averiguar. Solo estoy tratando de encontrar el momento preciso para escapar de nuevo.$&$& Marcus."};

		case 25:
			// This is the highest id with a case. A new note needs case 26 here with the same
			// two-element shape.
			return new string[] {"No me ignores",
				"La pieza perdida está en la pared.$&$&" +
				"Un tipo cualquiera."};
		}

		// Any id without a case falls through to null, including 0, negatives and anything above
		// 25, so callers must handle a missing note. Each call builds a fresh array, so a caller
		// can alter the returned array without affecting later calls.
		return null;
	}

	/// <summary>
	/// Maps a scene name to its display title through GetText ids 600 to 618, one id per name in
	/// the order listed. Matching is exact and case-sensitive, so "city" or "City " gets no title.
	/// </summary>
	public static string GenMapName(string name){
		// Each case returns GetText's result directly, so whatever GetText gives for an id, null
		// included, reaches the caller unchanged.
		switch (name) {
		case "Quirofano":
			// GenMapName("Quirofano") calls GetText(600), the first id in the run.
			return GetText(600);
		case "School":
			return GetText(601);
		case "Sewers":
			return GetText(602);
		case "City":
			return GetText(603);
		case "Parking":
			return GetText(604);
		case "Prison":
			return GetText(605);
		case "PrisonYard":
			// PrisonYard is a separate name from Prison, with its own id. Matching is
			// whole-string, so "PrisonYard" never returns the Prison title.
			return GetText(606);
		case "Metro":
			return GetText(607);
		case "Bridge":
			return GetText(608);
		case "Nightmare":
			// Nightmare uses 609. The ids continue without gaps through 618.
			return GetText(609);
		case "FinalPassage":
			return GetText(610);
		case "TortureChambers":
			return GetText(611);
		case "LakePark":
			return GetText(612);
		case "PortalHouse":
			return GetText(613);
		case "Mall":
			// Mall, MallOut and MallParking are three distinct names that use 614, 615 and 616.
			return GetText(614);
		case "MallOut":
			return GetText(615);
		case "MallParking":
			return GetText(616);
		case "LastCity":
			return GetText(617);
		case "NGPlusIntro":
			// NGPlusIntro is the last name and uses 618, the highest id this method passes to
			// GetText.
			return GetText(618);
		}
		// An unlisted name returns null. A null name also ends up here, because switching on a
		// null string matches no case and does not throw.
		return null;
	}

	/// <summary>
	/// contentIndex and paragNum go unchanged to the per-language getters. Only the translator
	/// table shifts contentIndex by one, so the same caller value addresses different rows in the
	/// two sources.
	/// </summary>
	public static string GetExtraInfo(int contentIndex, int paragNum){
		// Translator mode is checked before the language, so while it is on, the override table
		// answers for every language, including codes the switch below does not list. The row
		// index is shifted by one: contentIndex 0 reads row 1. With 5 rows, contentIndex can be 0
		// to 3. paragNum is used unshifted. An index outside the array's bounds throws
		// IndexOutOfRangeException rather than returning null.
		if (TRANSLATOR.translatorMode == true)
			return TRANSLATOR.extraInfo [contentIndex + 1, paragNum];

		// Language codes are compared exactly, and "tk" is the code that selects the Turkish
		// texts. A code with no case, or a null lang, falls through to null.
		switch (GlobalVariables.lang) {
		case "en":
			// Traced: with lang "en" and translator mode off, GetExtraInfo(1, 3) calls
			// GetExtraInfoEnglish(1, 3) and returns the alternative-ending paragraph.
			return GetExtraInfoEnglish (contentIndex, paragNum);
		case "tk":
			// The Turkish getter is reached only through the code "tk". A value such as "tr"
			// matches no case and returns null.
			return GetExtraInfoTurkish (contentIndex, paragNum);
		case "es":
			// A null from the chosen getter is returned as is. Null from this method can therefore
			// mean either an unlisted language or a pair the getter does not have.
			return GetExtraInfoSpanish (contentIndex, paragNum);
		case "pl":
			// Each case returns directly, so at most one getter runs per call.
			return GetExtraInfoPolish (contentIndex, paragNum);
		}
		// Reached only outside translator mode with an unlisted language, so callers must handle a
		// null paragraph.
		return null;
	}

}
