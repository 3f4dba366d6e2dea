/*
 * Fills a shared static lookup table of interface and game text, keyed by integer index, with
 * Spanish or Japanese strings, and returns the title and body of a numbered note. Spanish() and
 * Japanese() each write only the indices they list, so any index a call skips keeps whatever an
 * earlier call left there; running one after the other leaves mixed text wherever their index sets
 * differ. GetNoteInfo reads from the TRANSLATOR arrays when translator mode is on. Otherwise it
 * hands off to a per-language note lookup chosen by the code in GlobalVariables.lang.
 */
using UnityEngine;

public partial class TextList : MonoBehaviour {
	
	/// <summary>
	/// Overwrites langs entries with Spanish text by fixed index. Indices act as keys shared across
	/// languages, so the same number must mean the same message in every language method. Gaps such
	/// as 93–94, 143–144 and 200–249 are not written here and keep their previous contents.
	/// </summary>
	static public void Spanish()
	{		
		// Index 0 is set empty here, while Japanese() puts a title string in the same slot.
		langs[ 0] = string.Empty;
		langs[ 1] = "Partida Nueva";
		langs[ 2] = "Continuar";
		langs[ 3] = "Opciones";
		langs[ 4] = "Créditos";
		langs[ 5] = "Salir";
		langs[ 6] = "Desbloqueables";
		// versionNumber is concatenated when Spanish() runs, so the stored string captures its
		// value at that moment; a later change to versionNumber shows up only after Spanish() runs
		// again.
		langs[ 7] = (" MINOTIA |  COPYRIGHT 2015. TODOS LOS DERECHOS RESERVADOS. STEAM SPECIAL EDITION v" + versionNumber);
		langs[ 8] = "Confirmar";
		langs[ 9] = "Calidad:";
		langs[10] = "Bajo";
		langs[11] = "Medio";
		langs[12] = "Alto";
		langs[13] = "Acerca del Juego";
		// The <size=..> tags are Unity rich-text markup, so the text component showing this must
		// have rich text enabled. The \n splits the heading and the byline onto two lines.
		langs[14] = "<size=72>Into The Gloom</size> \n" +
					"   <size=24>Una obra de MinoTia</size>";
		langs[15] = "Guardando...";
		langs[16] = "Presiona ESC de nuevo para salir";
		langs[17] = "Falló la combinación!";
		langs[18] = "Empezar Partida Nueva";
		langs[19] = "Modo Extendido";
		langs[20] = "Cancelar";
		langs[21] = "Elije una opción";
		langs[22] = "Nueva Partida";
		langs[23] = "Avanzar";
		langs[24] = "Retroceder";
		langs[25] = "Mover a la Izquierda";
		langs[26] = "Mover a la derecha";
		langs[27] = "Examinar/Confirmar";
		langs[28] = "Usar Objeto/Confirmar";
		langs[29] = "Inventario -->";
		langs[30] = "Inventario <--";
		// Indices 40 to 199 hold first-person remarks and short status messages, as opposed to the
		// menu labels in 0–39.
		langs[31] = "Combinar Objetos";
		langs[32] = "Invertir eje Y";
		langs[33] = "Resolución";
		langs[34] = "Sensibilidad";
		langs[35] = "Configurar Teclado";
		langs[36] = "Volver";
		langs[37] = "Aplicar resolución";
		langs[38] = "Notas";
		langs[39] = "Finales";
		
		langs[40] = "Necesito un objeto para hacer eso.";
		langs[41] = "¿En donde estoy?";
		langs[42] = "No he visto a nadie desde hace rato.";
		
		langs[43] = "La perilla está rota.";
		
		langs[44] = "No se puede abrir.";
		
		langs[45] = "No abre por alguna razón.";
		langs[46] = "Está atascada!";
		langs[47] = "No veo nada útil en el cesto de basura.";
		
		langs[48] = "Un ahorcado! ¿pero quién hizo esto?";
		
		langs[49] = "Mis brazos no caben por la reja...";
		langs[50] = "Necesito algo para tomar esa llave.";
		langs[51] = "He encontrado un tubo!";
		langs[52] = "Si! lo conseguí!";
		langs[53] = "Parece estar cerrada.";
		langs[54] = "Ya puedo abrir la puerta.";
		langs[55] = "Es una válvula oxidada.";
		langs[56] = "Está cerrada, necesito una llave.";
		langs[57] = "De verdad?";
		langs[58] = "Una puerta de seguridad, necesito una tarjeta de acceso.";
		langs[59] = "Parece ser un pulidor de metales.";
		langs[60] = "Hay una especie de agujero en la tubería.";
		langs[61] = "Parece que le falta una pieza.";
		langs[62] = "Listo.";
		langs[63] = "No necesito pulir eso.";
		langs[64] = "La válvula está muy oxidada como para encajar."; 
		langs[65] = "El agua está fluyendo.";
		langs[66] = "¿Qué sentido tiene hacerlo de nuevo?";
		langs[67] = "He encontrado una tarjeta de acceso!";
		langs[68] = "Por dios!... ¿Quién está haciendo todo esto?";
		langs[69] = "Perfecto!";
		langs[70] = "Una llave con una marca roja.";
		langs[71] = "Está abierta!";
		langs[72] = "No está funcionando.";
		
		
		langs[73] = "No tengo ningún objeto seleccionado.";
		langs[74] = "No puedo hacerlo sin un objeto.";
		langs[75] = "La caja de la electricidad está atornillada.";
		langs[76] = "Está abierta.";
		langs[77] = "Parece que volvió la electricidad."; 
		langs[78] = "No pasó nada.";
		langs[79] = "Eso estuvo cerca, gracias a esta caja!";
		langs[80] = "Está cerrado.";
		langs[81] = "Los alambres están bloqueando la perilla.";
		langs[82] = "Están fuertemente enrollados.";
		// The embedded \n breaks each of these two panel labels onto two lines, heading first and
		// state second.
		langs[83] = "CELDAS:\n CERRADAS";
		langs[84] = "CELDAS:\n ABIERTAS";
		langs[85] = "H encontrado unos alicates";
		langs[86] = "He removido el alambre.";
		langs[87] = "La máquina expendedora no funciona.";
		langs[88] = "La máquina está rota.";
		langs[89] = "No voy a avanzar mas, es muy peligroso.";
		langs[90] = "Debo seguir adelante.";
		langs[91] = "El mecanismo está atascado.";
		langs[92] = "He encontrado un extintor de incendios.";
		// Index 93 and 94 are skipped, so the numbering jumps from 92 to 95; Japanese() writes
		// text into 93 and 94.
		langs[95] = "He apagado el incendio.";
		langs[96] = "El maletero está cerrado."; 
		langs[97] = "Que raro, un ascensor sin botones.";
		langs[98] = "No pienso regresar con ese bicho por allí."; 
		langs[99] = "No pienso regresar.";
		langs[100] = "He encontrado una soga.";
		langs[101] = "Un armario de herramientas, está cerrado.";
		langs[102] = "Mmm..¿Quiza con una llave?";
		langs[103] = "He encontrado unos fósforos.";
		
		langs[104] = "Las rejas están cerradas.";
		langs[105] = "No creo que se vaya abrir de esta forma.";
		langs[106] = "¿Cómo se supone que eso funcione?";
		langs[107] = "El televisor está conectado, pero no quiere encender.";
		langs[108] = "He encontrado una pequeña llave, me pregunto para que será.";
		langs[109] = "Es un pozo, está muy oscuro allí dentro.";
		langs[110] = "¿Habrá algo en el fondo?";
		langs[111] = "Un control remoto de televisor.";
		langs[112] = "Al final si resulto ser la llave del armario."; 
		langs[113] = "Parece ser un gancho ensangrentado.";
		langs[114] = "Despierta!";
		langs[115] = "Seré.........libre!";
		langs[116] = "Al final resulto ser la llave de la puerta.";
		langs[117] = "He colgado el maniquí.";
		langs[118] = "Eso definitivamente no va a funcionar!";
		langs[119] = "Debería investigar ese sonido.";
		langs[120] = "¿Pero por qué?";
		langs[121] = "No hay ninguna razón para apagarlo.";
		langs[122] = "Rayos! Hay una fuga de gas.";
		langs[123] = "Si atravieso las llamas probablemente muera."; 
		langs[124] = "No hay mas nada que hacer aquí.";
		langs[125] = "Es una llave, dice:'Sala de tuberías'.";
		langs[126] = "He encontrado un destornillador";
		langs[127] = "Sí!";
		langs[128] = ".....Al fin............";
		langs[129] = "...... . .    .. .....seré........ ";
		langs[130] = "...... ..libre!... ....";
		langs[131] = "He encontrado una especie de maniquí."; 
		langs[132] = "¿De donde está viniendo ese sonido?";
		langs[133] = "Ya no necesito el control remoto.";
		langs[134] = "¿Esto,..es para algo en especifico?";
		langs[135] = "¿Qué sentido tiene quemar la cuerda?";
		langs[136] = "Ya está en la soga.";
		langs[137] = "¿Y ahora qué?";
		langs[138] = "Arde! cosa demoníaca!";
		langs[139] = "El maniquí está en llamas, ¿Y eso es todo?";
		langs[140] = "Parece estar cerrada.";
		langs[141] = "Es solo un barril ordinario, nada realmente útil.";
		langs[142] = "Este es el edificio en donde vivo, está cerrado."; 
		// 143 and 144 are not assigned in this method, so whatever they held before remains.
		langs[145] = "Parece ser una pieza, quien sabe para que será. ";
		langs[146] = "Mmm..¿Para qué es esto?, las piezas están atascadas.";
		langs[147] = "Vaya! ahora está funcionando.";
		langs[148] = "¿Pero por qué? estas son las llaves de mi casa!";
		langs[149] = "Esta reja está bloqueando la puerta.";
		langs[150] = "No hay mas nada por allí, debo seguir adelante."; 
		langs[151] = "No veo ningún documento que sea útil.";
		langs[152] = "No puedo irme de aquí sin ese dispositivo.";
		langs[153] = "La palanca está rota, no creo que pueda arreglarla.";
		langs[154] = "Quizá estos pequeños cables sirvan de algo."; 
		langs[155] = "He encontrado cinta adhesiva.";
		langs[156] = "Rayos! necesito tomarlo de alguna forma."; 
		langs[157] = "Este cable está roto.";
		langs[158] = "Lo he reparado, debería funcionar.";
		langs[159] = "Ya el generador está encendido.";
		langs[160] = "Esto parece ser un bombeador de agua, pero no está funcionando.";
		langs[161] = "No logro que hagan contacto, los lados son muy cortos.";
		langs[162] = "¡El bombeador está funcionando!";
		langs[163] = "Algo está atascando la palanca.";
		langs[164] = "¡Qué!¿Quién puso estas cadenas?";
		langs[165] = "No voy a volver allí, estar en la oscuridad es peligroso.";
		langs[166] = "¡Super! otra llave.";
		langs[167] = "Un puesto de comida, está totalmente vació. ";
		langs[168] = "No me gusta este silencio. Todo está demasiado calmado.";
		langs[169] = "No puedo hacer nada con el cajero automático.";
		langs[170] = "Aaaay! Toda la reja está electrificada!";
		langs[171] = "Esta reja se controla desde otro sitio.";
		langs[172] = "He encontrado la llave del servicio de agua.";
		langs[173] = "¿Cómo se supone que utilice esto?";
		langs[174] = "Las compuertas se abrieron, eres libre! tipo del cuchillo.";
		langs[175] = "No está funcionando, quizá no tiene energía.";
		langs[176] = "¡Pero qué acaba de pasar! No pude regresar...";
		langs[177] = "No puedo abrir el estante.";  
		langs[178] = "¡Qué es este lugar! ¿Una sala de torturas?";
		langs[179] = "¿Y ahora qué? No puedo regresar al mundo real.";
		langs[180] = "Qué es este maldito lugar...";
		langs[181] = "Esto no puede ser verdad, tiene que haber otra forma de regresar.";
		langs[182] = "¡Y la voy a encontrar!, esto no puede ser el fin.";
		langs[183] = "¿Cómo es posible que ahora no funcione?";
		langs[184] = "He encontrado el dispositivo raro.";
		langs[185] = "No voy a tocar la máquina todavía, no estoy seguro de como funciona.";
		langs[186] = "¿Esto es... el plano rojo en las notas de Warren?";
		langs[187] = "Regresar no tiene sentido, debo apresurarme.";
		langs[188] = "Estoy a salvo aquí, debería ir a ver a Warren y terminar con esto.";
		langs[189] = "Tengo que alejarme de aquí antes de que ese maniático me encuentre.";
		langs[190] = "La aldea está vacía. Necesito hablar con ese sujeto.";
		langs[191] = "¿Hola? ¿Doctor Warren?"; 
		langs[192] = "¿Esto es un sueño?...    ¿o una pesadilla?.";
		langs[193] = "Debe ser una de esas máquinas para estudiar el cerebro.";
		langs[194] = "¡Pero que demonios! ¿Que está pasando aquí?";
		langs[195] = "Información general sobre cosas que no entiendo.";
		langs[196] = "Había una nota en la mochila. ¡La leeré después!";
		langs[197] = "Atención: Solo el personal del servicio de agua está permitido.";
		langs[198] = "Mi iguana solía vivir en este terrario.";
		langs[199] = "Bueno, veamos si el artefacto funciona.";
		
		// Indices 250 to 276 hold item names. 259 and 260 are two distinct slots that carry the
		// same text, so two item entries display identically.
		langs[251] = "Destornillador";
		langs[252] = "Llave de cuarto de tuberías";
		langs[253] = "Llave de acceso";
		langs[254] = "Válvula oxidada";
		langs[255] = "Válvula pulida";
		langs[256] = "Pulidor de metales";
		langs[257] = "Tubo delgado";		
		langs[258] = "Llave de mantenimiento";		
		langs[259] = "Llave pequeña";
		langs[260] = "Llave pequeña";
		langs[261] = "Gancho ensangrentado";
		langs[262] = "Soga";
		langs[263] = "Soga con gancho";
		langs[264] = "Maniquí de madera";
		langs[265] = "Control de TV";
		langs[266] = "Fósforos";
		langs[267] = "Alicates";
		langs[268] = "Extintor de incendios";
		// Index 250 is written after 268. Each index is assigned only once in this method, so the
		// order of the statements does not change the result.
		langs[250] = "Mis llaves, apartamento '5-1'";
		
		langs[269] = "Especie de pieza";
		// The adjacent literals join at compile time into one string with three \n line breaks,
		// giving a four-line warning.
		langs[270] = "ATENCION: empezar una partida nueva\n" +
					 "va a sobrescribir tu partida anterior\n" +
					 "y perderás tu progreso. Esto no\n" +
					 "afecta el contenido desbloqueable";
		langs[271] = "Dispositivo extraño";
		langs[272] = "Cables pequeños";
		langs[273] = "Cinta adhesiva";
		langs[274] = "Cable largo";
		
		langs[275] = "Llave del servicio de agua";
		langs[276] = "Dispositivo de encarnación";
		
		
		// Each letter is followed by \n, so the word renders vertically, one character per line.
		langs[277] = "N\n" +
					 "O\n" +
					 "T\n" +
					 "A\n" +
					 "S";
		
		langs[278] = "PAG.";
		langs[279] = "Modo de Juego: Normal";
		langs[280] = "Modo de Juego: Extendido";
		langs[281] = "Has desbloqueado contenido!";
		langs[282] = "Has desbloqueado un nuevo final!";
		langs[283] = "Has desbloqueado el modo de juego extendido!";
		langs[284] = "Has desbloqueado notas en el menú!";
		
		langs[285] = "FINAL OBTENIDO:";
		// The bracketed key name is literal text; changing the key binding elsewhere does not
		// update this string.
		langs[286] = "Presiona [N] para abrir la libreta";
		
		langs[287] = "Niebla Volumétrica:";
		langs[288] = "Activada";
		langs[289] = "Desactivada";
		
		langs[290] = "¡Esto no puede ser real! ¿En donde se supone que estoy?";
		langs[291] = "Ese grito vino de por aquí. Definitivamente fue de un humano.";
		
		// Indices 500 to 511 form a separate block: 500 is a placeholder label and 501–511 are
		// character and subject names.
		langs[500] = "Contenido bloqueado";
		
		langs[501] = "Ethan";
		langs[502] = "Monique";
		langs[503] = "La sombra";
		langs[504] = "Fantasmas";
		langs[505] = "Los ahorcados";
		langs[506] = "Tipo del cuchillo";
		langs[507] = "La penumbra";
		langs[508] = "Observadores";
		langs[509] = "Los Agentes";
		langs[510] = "Dr. Warren";
		langs[511] = "El plano rojo";

		// 550–554 are ending titles and 555 is the label shown for an ending that has not been
		// reached yet.
		langs[550] = "CONDENADO";
		langs[551] = "DESPERTAR";
		langs[552] = "REENCARNACION";
		langs[553] = "DESAPARECIDO";
		langs[554] = "RENACER";
		langs[555] = "FINAL BLOQUEADO";
		
		langs[556] = "< PRESIONA ESCAPE PARA OMITIR >";
		
		// Indices 600 to 618 are location titles in upper case. 608 is the one entry in this block
		// whose text is in English.
		langs[600] = "SALA DE OPERACIONES";
		langs[601] = "HOSPITAL";
		langs[602] = "CLOACAS";
		langs[603] = "APARTAMENTOS";
		langs[604] = "ESTACIONAMIENTO";
		langs[605] = "LA PRISION";
		langs[606] = "PATIO DE LA PRISION";
		langs[607] = "ESTACION DEL METRO";
		langs[608] = "THE BRIDGE";
		langs[609] = "EL BOSQUE OSCURO";
		langs[610] = "LA VERDAD";
		langs[611] = "CAMARA DE TORTURA";
		langs[612] = "LA ALDEA PERDIDA";
		langs[613] = "LABORATORIO DE WARREN";
		langs[614] = "EL PLANO ROJO";
		langs[615] = "CENTRO COMERCIAL, EXTERIOR";
		langs[616] = "LABERINTO DE HIERRO";
		langs[617] = "EN LA OSCURIDAD";
		langs[618] = "LA NADA";
		
		
			
	}
	
	
/// <summary>
/// Writes Japanese text into a smaller set of indices than Spanish() does. Slots such as 18–39,
/// 140–199 and everything above 268 are not written, so they keep whatever an earlier language call
/// stored. For example, after Spanish() then Japanese(), index 20 still holds the Spanish
/// "Cancelar".
/// </summary>
static public void Japanese()
	{		
		// Unlike Spanish(), which writes string.Empty to index 0, this writes a title string into
		// that slot.
		langs[0] = "イントゥ・ザ・グルーム";
		langs[1] = "ニューゲーム";
		langs[2] = "コンティニュー";
		langs[3] = "キー操作";
		langs[4] = "クレジット"; 
		langs[5] = "終了";
		langs[6] = "エキストラ: このゲームについて";
		// The version text is a fixed literal here and does not read versionNumber, so it stays as
		// written whatever versionNumber holds.
		langs[7] = " MINOTIA 作  |  COPYRIGHT 2015. ALL RIGHTS RESERVED.  バージョン 1.3[JP][EN]";
		
		langs[8] = "適応";
		langs[9] = "画質レベル";
		langs[10] = "高速";
		langs[11] = "普通";
		langs[12] = "高画質";
		langs[13] = "このゲームについて:";
		// The middle line uses a tab plus a run of spaces to push the katakana title sideways
		// under the larger heading. The layout depends on the font and on the width of the text
		// component.
		langs[14] = "<size=72>Into The Gloom</size> \n" +
					" \t                                           <size=36>イントゥ・ザ・グルーム</size> \n" +
					"   <size=24>MinoTia 作</size>";
		langs[15] = "セーブを実行中";
		langs[16] = "ESCキーをもう一度押してゲームを中止します";
		langs[17] = "その組み合わせはできません!";
		
		// Index 40 carries a different message here than in Spanish(), so code that picks index 40
		// gets text that differs in sense between the two languages.
		langs[40] = "まずはアイテムを選択しなくちゃな!";
		langs[41] = "俺はどこにいる?";
		langs[42] = "長い間誰にも会ってないな";
		
		langs[43] = "鍵が破損しているようだ";
		
		langs[44] = "開かない";
		
		langs[45] = "開いてくれないな";
		langs[46] = "動かないな...";
		langs[47] = "何も使えそうな物は入ってないな";
		
		langs[48] = "首つり死体だ! 誰がこんな事を?";
		
		langs[49] = "鉄格子のせいで腕が入らない";
		langs[50] = "あの鍵に届くような物が必要だ";
		langs[51] = "パイプを発見した";
		langs[52] = "よし!手に入れたぞ";
		langs[53] = "鍵が掛かっているようだ";
		langs[54] = "扉の鍵を解除した";
		langs[55] = "錆びたバルブ";
		langs[56] = "鍵が掛かっている! 鍵があるといいんだが";
		langs[57] = "まじかよ?";
		langs[58] = "この扉...キーカードが必要みたいだ";
		langs[59] = "何かを磨くヤスリを見つけた";
		langs[60] = "このパイプに穴が開いている";
		langs[61] = "何かが足りないようだ";
		langs[62] = "よし";
		langs[63] = "これを磨く必要はないな";
		langs[64] = "バルブが錆びついているせいで入らない"; 
		langs[65] = "水位が上昇している";
		langs[66] = "これをまたやるのに何の意味があるってんだ?";
		langs[67] = "アクセスカードを発見した";
		langs[68] = "冗談抜きで誰がこんな事やってんだ";
		langs[69] = "よしきた!";
		langs[70] = "小さな赤い鍵だ";
		langs[71] = "解除した";
		langs[72] = "作動しない";
		
		
		langs[73] = "何のアイテムも持っていない";
		langs[74] = "アイテムなしではそれはできない";
		langs[75] = "ネジが閉まってて開けられない";
		langs[76] = "開いた";
		langs[77] = "電源が戻ったようだ"; 
		langs[78] = "何も起きなかった";
		langs[79] = "危なかった、こいつのおかげで助かったぜ!";
		langs[80] = "鍵が掛かっている";
		langs[81] = "ワイヤーがハンドルを邪魔している";
		langs[82] = "めちゃくちゃにもつれている"; 
		// As in the Spanish table, the \n puts the heading and the lock state on separate lines.
		langs[83] = "部屋の扉:\n施錠済み";
		langs[84] = "部屋の扉:\n開錠済み";
		langs[85] = "ニッパーを発見した!";
		langs[86] = "ワイヤーを取り去った";
		langs[87] = "反応しない";
		langs[88] = "壊れているようだ";
		langs[89] = "もうこれ以上は行かないぞ、危険すぎる";
		langs[90] = "突き進まなければ";
		langs[91] = "装置が動かない";
		langs[92] = "消火器を発見した";
		// 93 and 94 hold two halves of one quoted newspaper text. The trailing spaces are part of
		// the strings and will take up width wherever they are shown.
		langs[93] = "新聞にはこう書いてある:'連続殺人事件の犯人が極刑を生き延びた                  ";
		langs[94] = "当局はそのような事件を否定しており、その体を彼の家族へ引き渡しました'         ";
		langs[95] = "火を消し止めた";
		langs[96] = "ふたが開かない"; 
		langs[97] = "変だな...エレベーターにボタンが無いなんて";
		langs[98] = "あいつから逃げなくては"; 
		langs[99] = "戻らないぞ";
		langs[100] = "ロープを発見した";
		langs[101] = "ロッカーだ、鍵が掛かっている";
		langs[102] = "えっと.. 鍵が必要なのか?";
		langs[103] = "マッチを見つけた";
		
		langs[104] = "門は固く閉ざされている";
		langs[105] = "この方法で開くとは思えないな";
		langs[106] = "これはどうしたらいいんだ?";
		langs[107] = "テレビの電源は繋がっているが、電源ボタンが動かない";
		langs[108] = "小さい鍵を見つけたけど、何に使うんだろう";
		langs[109] = "とても暗いけど、大丈夫かな...";
		langs[110] = "下に何かあるのか?";
		langs[111] = "テレビのリモコンだ";
		langs[112] = "結局これがロッカーの鍵だったわけか"; 
		langs[113] = "これはフックみたいだ";
		langs[114] = "目を覚ませ!";
		langs[115] = "俺は.........自由に.....なるんだ!";
		langs[116] = "結局これがこの鍵のドアだったわけだ";
		langs[117] = "ロープにマネキンが取り付けられているな...";
		langs[118] = "それは絶対にないだろ!";
		langs[119] = "あの音を調べる必要があるな";
		langs[120] = "どうして?";
		langs[121] = "電源を切る必要はないな";
		langs[122] = "くそ! ガスがパイプから漏れ出してる";
		langs[123] = "さすがにこの火を進むわけにはいかないな"; 
		langs[124] = "もうここは調べなくていいだろう...";
		langs[125] = "鍵だ、パイプ室と書いてある";
		langs[126] = "ねじ回しを発見した";
		langs[127] = "よし!";
		langs[128] = ".....俺は............";
		langs[129] = "...... . .    .. .....自由に    ........ ";
		langs[130] = "...... ...なるんだ!... ....";
		langs[131] = "どうやら人形を見つけたようだ"; 
		langs[132] = "あの音はどこから来てる?";
		langs[133] = "テレビのリモコンはもう必要ない";
		langs[134] = "...これに意味はあるのか?";
		langs[135] = "ロープを燃やすことに意味などあるのか?";
		langs[136] = "またか";
		langs[137] = "それでどうする?";
		langs[138] = "燃えちまえ! 邪悪なやつめ";
		
		
		langs[139] = "人形が焼けてるな...これで全ておしまいだな?";
		

		// Item names 250 to 268 match the Spanish item block index for index. Item slots 269 to
		// 276 are not written here.
		langs[250] = "家の鍵";
		langs[251] = "ドライバー";
		langs[252] = "パイプ室の鍵";
		langs[253] = "カードキー";
		langs[254] = "錆びたバルブ";
		langs[255] = "磨かれたバルブ";
		langs[256] = "鉄ヤスリ";
		langs[257] = "細いパイプ";		
		langs[258] = "メンテナンス用の鍵";
		langs[259] = "小さな鍵"; 
		langs[260] = "小さな鍵";
		langs[261] = "血の付いたフック";
		langs[262] = "ロープ";
		langs[263] = "ロープとフック";
		langs[264] = "木製のマネキン";
		langs[265] = "テレビのリモコン";
		langs[266] = "マッチ";
		langs[267] = "ニッパー";
		langs[268] = "消火器";
	}

/// <summary>
/// Returns a two-element array: [0] is the note title and [1] is its body. noteid is 1-based; the
/// translator branch reads element noteid-1, so note 1 maps to element 0 and a noteid of 0 or less
/// throws IndexOutOfRangeException there.
/// </summary>
public static string[] GetNoteInfo(int noteid)
	{
		// Stays null when no branch below assigns it, and that null is what the method then
		// returns.
		string[] ret = null;
		
		// Translator mode takes precedence over GlobalVariables.lang, so while it is on the
		// language code is never consulted.
		if(TRANSLATOR.translatorMode == true)
		{
			// Title and content come from two parallel arrays at the same index, so both must have
			// an entry for every note id that can be requested.
			ret = new string[] {TRANSLATOR.notesTitle[noteid-1], TRANSLATOR.notesContent[noteid-1]};
			
			// Logs the resolved title and body on every lookup while translator mode is on.
			Debug.Log("Info VALE: " + ret[0] + "   " + ret[1]);
		}
		else
		{
			// Only the four language codes listed below are handled. Any other value, including a
			// code for Japanese, matches no case, so ret stays null and the caller receives null.
			switch(GlobalVariables.lang)
			{
				case "en":
					ret = GetNoteInfoEnglish(noteid);
					break;
					
				case "tk":
					ret = GetNoteInfoTurkish(noteid);
					break;

                case "es":
                    ret = GetNoteInfoSpanish(noteid);
                    break;

                case "pl":
                    ret = GetNoteInfoPolish(noteid);
                    break;
			}
		}
		
		// May be null, as described above, so callers that index into the result must check for it
		// first.
		return ret;
	}
	

	
	
}
