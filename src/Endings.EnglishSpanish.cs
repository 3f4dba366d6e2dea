/*
 * Plays the game's scripted endings in English and Spanish as Unity coroutines. Each one is a
 * timed sequence that shows narration through Menus.CreditsSay, swaps pictures with ChangeFrame or
 * Msc.UpdateEndingTexture, fades overlay textures by stepping their alpha, and dims music through
 * MapMusic. Each wait sets how long the caption before it stays up, so changing one wait shifts
 * every later step of that sequence. Every sequence ends by starting the Out coroutine, and some
 * keep an overlay alive for a few seconds after that before destroying it. The sequences also use
 * this object's own guiTexture and the playerName field.
 */
using UnityEngine;
using System.Collections;

	public partial class Endings : MonoBehaviour
	{
    // ______________________________________________________________________________________
    // ==========================================GOOD ENDING EN========================  
	public virtual IEnumerator GoodEndingEN ()
		{
			// The first wait gives the screen three seconds before any text. After that, each wait
			// is how long the previous caption stays up, and longer captions get more time: 16
			// seconds follow the three-line hospital caption, while 8 follow the two-line cry
			// caption.
			yield return new WaitForSeconds(3);
			Menus.CreditsSay ("The tick tock of the clock continued its march,", "without stopping, ");

			yield return new WaitForSeconds(8);
			Menus.CreditsSay ("at a relentless pace that showed the inexorable power of time ", "on the face of the people.");
		yield return new WaitForSeconds(8);
			// playerName is joined in by string concatenation, so a null name shows as nothing
			// instead of throwing. This caption goes to CreditsSay as three separate string
			// arguments.
			Menus.CreditsSay ("Many events happened and " + playerName + " family savings decreased", "paying the expensive hospital fees", "until it became untenable,");
			yield return new WaitForSeconds(11);
		// ChangeFrame is called with no wait before the next caption, so the Scene2 picture and
		// its text are issued in the same frame.
		ChangeFrame("Scene2");
        Menus.CreditsSay("..." + playerName + " continued being stuck in his world of darkness,", "suffering the torment of the parallel life he had,");
			yield return new WaitForSeconds(10);
			Menus.CreditsSay ("while in our present his body lied inert,", " to the stimuli that continually tried to reanimate him,", " keeping alive the hope of waking him up.");
		yield return new WaitForSeconds(11);
			Menus.CreditsSay ("Only the medical equipment kept him tied to life. However,", "when his brain stopped showing activity, and with all family’s savings depleted,", "the doctors recommended disconnecting him, ending his suffering...");
		yield return new WaitForSeconds(16);
			Menus.CreditsSay ("A heartbreaking cry full of distress came from the deepest", "of his mother’s entrails,");
		yield return new WaitForSeconds(8);
		ChangeFrame("Scene3");
        Menus.CreditsSay("a cry so deep that it transcended the barriers of dimensions, reaching " + playerName, "miraculously, in the last second,", "before disconnecting the machines that kept him tied to this world,");
			yield return new WaitForSeconds(14);
			Menus.CreditsSay (playerName + " reacted, and with a weak impulse from his brain", "followed by a faint and sloppy movement of his fingers,");
		yield return new WaitForSeconds(9);
		ChangeFrame("Scene4");
			Menus.CreditsSay ("his tired mother noticed and told the doctors,", "and they could finally wake him up.");
		yield return new WaitForSeconds(8);
		ChangeFrame("Scene5");
			Menus.CreditsSay ("His mind came back hollow and lost,", "he couldn’t recognize or remember anything, ");
		yield return new WaitForSeconds(9);
		ChangeFrame("Scene6");
			Menus.CreditsSay ("many blurry and painful images came to his mind,", "however, there was no relation with the present, ");
		yield return new WaitForSeconds(9);
			Menus.CreditsSay ("no familiar faces, there were no friends or relatives,... ");

// Here the order differs from the earlier frames. A 7 second pause ends the previous caption, the
// Scene7 frame then shows alone for 3 seconds, and only then does the next caption start.
yield return new WaitForSeconds(7);
		ChangeFrame("Scene7");
yield return new WaitForSeconds(3);
 Menus.CreditsSay("Only the deep and emaciated face of his mother woke on him", "an unexplainable joy and confidence, helping him on his new beginning,... ");
			yield return new WaitForSeconds(13);
		ChangeFrame("Scene8");
			Menus.CreditsSay ("...on his awakening to a world full of light and,", "a world where " + playerName + " knew, he would have to start again.");
		yield return new WaitForSeconds(13);		
			// The closing thanks line gets 3 seconds before Out is started. Out is launched as its
			// own coroutine, so this method ends right away instead of waiting for Out to finish.
			Menus.CreditsSay ("Thanks for playing!");
		yield return new WaitForSeconds(3);
		StartCoroutine(Out());
	}    
    // ==========================================BAD ENDING B========================
	public virtual IEnumerator BadEndingB_EN ()
		{
			// English bad ending B. Its text names Ethan directly instead of using playerName, and
			// it changes pictures through Msc instead of ChangeFrame.
			yield return new WaitForSeconds(3);
			Menus.CreditsSay ("About a week passed...      ", "since Ethan finally left that sad and obscure hospital.");

			yield return new WaitForSeconds(8);
			Menus.CreditsSay ("his mother was overjoyed when the doctors gave her the news about his return.");

			yield return new WaitForSeconds(8);
			Menus.CreditsSay ("Ethan was acting weirder than usual, he barely said ", " a word and with a different voice tone each time he had to answer anything....  ");

			yield return new WaitForSeconds(13);
			Menus.CreditsSay ("he seemed unsure and confused, but the doctors told his mother it could be a ", "temporal personality disorder due to brain surgery post-effects.   ");

			yield return new WaitForSeconds(13);
            // The black transition is started as a separate coroutine. The b2 texture swap comes
            // one second after it starts, and two more seconds pass before the dinner caption.
            StartCoroutine(Msc.ShowEndingBlackTransition());
			yield return new WaitForSeconds(1);
            Msc.UpdateEndingTexture("b2", this.gameObject);
			yield return new WaitForSeconds(2);
		
			Menus.CreditsSay ("It was a normal day, Ethan was dinning.  ");
		yield return new WaitForSeconds(5);
			Menus.CreditsSay ("his mother was disconcerted about his new personality... ");
		yield return new WaitForSeconds(7);
			Menus.CreditsSay ("but very happy at the same time because the nightmare was finally over and she ", "believed he was going to be the same Ethan as before in the coming days.");
		yield return new WaitForSeconds(17);
			Menus.CreditsSay ("Unfortunately for her, she would never know the truth,    ", "that the old Ethan was never going to return...      ");
		yield return new WaitForSeconds(3);
        // Msc.CreateEndingTexture returns a GameObject for the b3 face. Its alpha is forced to 0
        // at once so the face starts invisible before the fade-in loop.
        GameObject evilFace=Msc.CreateEndingTexture("b3", 2);
        Color faceColor=evilFace.guiTexture.color;
        faceColor.a=0;
        evilFace.guiTexture.color=faceColor;
		// Fade-in: 50 steps, each a 0.1 s wait followed by adding 0.01 to alpha, bring it from 0
		// to 0.5 after about five seconds. Slow frames stretch this, because each wait ends on a
		// frame boundary. The color is re-read every step, so changes made elsewhere during the
		// fade are kept.
		int i = 0;
		while (i < 50) {
			yield return new WaitForSeconds(0.1f);
			faceColor = evilFace.guiTexture.color;
			faceColor.a = faceColor.a + 0.01f;
			evilFace.guiTexture.color = faceColor;
			i++;
		}
			// This line appears only after all 50 fade steps, because the loop holds the coroutine
			// until it finishes.
			Menus.CreditsSay (" ...because he is no longer among us...");
		yield return new WaitForSeconds(5);
        // Music dimming and Out start in the same frame. The face then stays for 3.9 more seconds
        // before it is destroyed, so it remains on screen while Out begins.
        MapMusic.AtenuarSlow();
		StartCoroutine(Out());
		yield return new WaitForSeconds(3.9f);
        // This is the only place in the method that removes the face created above.
        Destroy(evilFace.gameObject);
	}    
    // ==========================================GOOD ENDING NPG========================
	public virtual IEnumerator GoodEndingNGP_EN ()
		{
			// Good ending for the NGP path in English. It is longer than the others, steps the
			// picture through the NGP2 to NGP6 textures, and changes the music partway through.
			yield return new WaitForSeconds(3);
			Menus.CreditsSay ("Through many horrendous and bizarre moments, ", "Ethan finally reached his destination... ");

			yield return new WaitForSeconds(8);
			Menus.CreditsSay (" finding Dr. Warren’s hideout... ");

			yield return new WaitForSeconds(6);
			Menus.CreditsSay ("Warren introduced himself and with a handshake full of gratitude", " thanked Ethan for delivering the new device to him... ");

			yield return new WaitForSeconds(12);
			Msc.UpdateEndingTexture("NGP2", this.gameObject);
			Menus.CreditsSay ("There was no reason to stay in the red plane, Warren assumed his ", "assistant was devoured by the entities", " and decided to go back to the Gloom at once.  ");

			yield return new WaitForSeconds(14);
            // The white transition and the Electric sound start together, and the NGP3 texture
            // replaces the picture one second later.
            StartCoroutine(Msc.ShowEndingWhiteTransition());
			// This needs Camera.main to exist and to carry an AudioSource. With no camera tagged
			// MainCamera, Camera.main is null, this line throws, and the coroutine stops here.
			Camera.main.GetComponent<AudioSource>().PlayOneShot(Resources.Load("sounds/Electric", typeof(AudioClip)) as AudioClip);
			yield return new WaitForSeconds(1);
            Msc.UpdateEndingTexture("NGP3", this.gameObject);
			yield return new WaitForSeconds(3);

			Menus.CreditsSay ("After their return, they had a very long talk about their experiences. ", "Warren explained that they spawned in the middle of the night, ", "there in the middle of a street and the agents ambushed them... ");

			yield return new WaitForSeconds(17);
			Menus.CreditsSay (" they had to run as fast as they could, they got separated at that moment ", "and his companion was carrying the device...");
			yield return new WaitForSeconds(11);
			Menus.CreditsSay ("he never heard anything about Marcus after that. ");
			yield return new WaitForSeconds(7);
			Menus.CreditsSay ("Warren had several years living in the gloom, ", "continuing with his research about parallel worlds and dimensional travel, ", "in one of his experiments he found the red plane and got trapped by his curiosity. ");
			yield return new WaitForSeconds(18);
			Menus.CreditsSay ("As a reward for rescuing him, Warren accepted to return Ethan to the real world, ", "but the process for his return had a downside. ");

			yield return new WaitForSeconds(11);
			Menus.CreditsSay ("Since his real world body was taken by another entity, the only way Ethan ", "had to return, was by taking possession of an empty body ", "of a random person around the zone where he used to live.  ");
		yield return new WaitForSeconds(17);
        // The NGP4 texture is swapped in the same frame as the caption it illustrates.
        Msc.UpdateEndingTexture("NGP4", this.gameObject);
			Menus.CreditsSay ("Ethan was shocked, he didn't like the idea of living in someone else's body, ", "including their identity and the life that person had, ", "not even knowing anything about their past, not even their name.  ");
			yield return new WaitForSeconds(17);
			Menus.CreditsSay ("However, Ethan knew there was no other choice than that.");
			yield return new WaitForSeconds(7);
			Menus.CreditsSay ("He accepted with resignation but determination, ", "and the doctor began with the preparations.");
		yield return new WaitForSeconds(10);
		Msc.UpdateEndingTexture("NGP5", this.gameObject);
			Menus.CreditsSay ("After setting up everything, Warren told Ethan it was finally the time ", "for his awakening, Warren wished him good luck and a pleasant return.  ");
		// Music handover: AtenuarSlow is called, five seconds pass, then SetMusic is started for
		// GoodEndingNGP2 with argument 1. Five more seconds pass before the second white
		// transition, so the music change has ten seconds before the next visual cut.
		yield return new WaitForSeconds(5);
		MapMusic.AtenuarSlow();
		yield return new WaitForSeconds(5);
		StartCoroutine(MapMusic.SetMusic("GoodEndingNGP2",1));
		yield return new WaitForSeconds(5);
        StartCoroutine(Msc.ShowEndingWhiteTransition());
		// The Electric clip is reloaded from Resources here, and the same Camera.main precondition
		// applies.
		Camera.main.GetComponent<AudioSource>().PlayOneShot(Resources.Load("sounds/Electric", typeof(AudioClip)) as AudioClip);
		yield return new WaitForSeconds(1);
        Msc.UpdateEndingTexture("NGP6", this.gameObject);
		yield return new WaitForSeconds(3);
			Menus.CreditsSay ("Ethan awakened... ");
		yield return new WaitForSeconds(5);
			Menus.CreditsSay ("Now it was time to start over, and plan a way to recover his Mother, ", "and somehow, his authentic body.");
		yield return new WaitForSeconds(12);
			Menus.CreditsSay ("He knew it was not going to be an easy task...");
		yield return new WaitForSeconds(5);
		Menus.CreditsSay ("but having reached that far and beating all obstacles in the gloom, ", " that only meant he would succeed again and have the normal ", "and happy life he had before all this tragedy.");
		yield return new WaitForSeconds(16);
		// Unlike the B endings, where dimming and Out happen in the same frame, here the music is
		// dimmed two seconds before Out starts.
		MapMusic.AtenuarSlow();
		yield return new WaitForSeconds(2);
		StartCoroutine(Out());
	}    
    // ==========================================TEMPLATE ENDING========================
	public virtual IEnumerator endingTemplate ()
		{
			// Skeleton sequence built from the pieces the other endings use: an opening wait, a
			// caption call, a black transition with a texture swap, an overlay faded in, then
			// music dimming, Out, and delayed removal of the overlay.
			yield return new WaitForSeconds(3);
			Menus.CreditsSay (string.Empty, string.Empty);

			yield return new WaitForSeconds(8);
            // Unlike BadEndingB_EN, the b2 swap and the face creation happen in the same frame the
            // black transition starts, with no one-second gap.
            StartCoroutine(Msc.ShowEndingBlackTransition());
            Msc.UpdateEndingTexture("b2", this.gameObject);
            GameObject evilFace=Msc.CreateEndingTexture("b3", 2);
            Color faceColor=evilFace.guiTexture.color;
            faceColor.a=0;
            evilFace.guiTexture.color=faceColor;
		int i = 0;
		while (i < 50) {
			yield return new WaitForSeconds(0.1f);
			faceColor = evilFace.guiTexture.color;
			faceColor.a = faceColor.a + 0.01f;
			evilFace.guiTexture.color = faceColor;
			i++;
		}
		// Atenuar is used here instead of AtenuarSlow. The overlay outlives the start of Out by
		// 1.9 seconds instead of 3.9.
		MapMusic.Atenuar();
		StartCoroutine(Out());
		yield return new WaitForSeconds(1.9f);
        Destroy(evilFace.gameObject);
	}    

	/// <summary>
	/// Runs with no captions at all, using only textures, one sound clip and fades. It opens with
	/// two 8 second waits, with the c2 swap between them.
	/// </summary>
	public virtual IEnumerator IguanaEndingALL ()
		{
			yield return new WaitForSeconds (8);
		Msc.UpdateEndingTexture("c2",this.gameObject);
			yield return new WaitForSeconds (8);
        // The overlay reuses the NGP4 texture. The EthanIguana clip plays in the same frame the
        // overlay is created, so the sound and the fade-in begin together. The Camera.main
        // precondition from the NGP ending applies.
        GameObject evilFace=Msc.CreateEndingTexture("NGP4", 2);
        Color faceColor=evilFace.guiTexture.color;
        faceColor.a=0;
        evilFace.guiTexture.color=faceColor;
		Camera.main.GetComponent<AudioSource> ().PlayOneShot (Resources.Load ("sounds/EthanIguana", typeof(AudioClip)) as AudioClip);
		// 35 steps of +0.01 leave the overlay at alpha 0.35 after about 3.5 seconds. That is
		// fainter than the 0.5 the B endings reach.
		int i = 0;
		while (i < 35) {
			yield return new WaitForSeconds(0.1f);
			faceColor=evilFace.guiTexture.color;
			faceColor.a=faceColor.a+0.01f;
			evilFace.guiTexture.color=faceColor;
			i++;
		}
			yield return new WaitForSeconds (4);
		// The 2.99 second wait is set just under the 3 passed to Msc.Fade. After it, the overlay
		// is destroyed and this object's own texture is made fully transparent.
		StartCoroutine(Msc.Fade(3,true));
		yield return new WaitForSeconds(2.99f);
        DestroyObject(evilFace.gameObject);
		// Zeroing this object's own alpha hides the c2 picture before Out starts, so neither
		// texture is left visible when the sequence hands over.
		Color ownColor=this.guiTexture.color;
		ownColor.a=0;
		this.guiTexture.color=ownColor;
		MapMusic.Atenuar();
		StartCoroutine(Out());
	}  
    // ==========================================BAD ENDING ES========================
	public virtual IEnumerator BadEndingES ()
		{
			// Spanish bad ending. It first hides the eye overlay, then later layers a separately
			// created scene object under a fade of this object's own texture.
			yield return new WaitForSeconds (3);
			// Menus.eyeGUI's alpha is set to 0 before the first caption, and nothing in this
			// method raises it again. This needs Menus.eyeGUI to be assigned and to have a
			// GUITexture, or the access throws.
			Color eyeColor=Menus.eyeGUI.guiTexture.color;
			eyeColor.a=0;
			Menus.eyeGUI.guiTexture.color=eyeColor;
			Menus.CreditsSay ("El tic tac del reloj continuó su marcha,", "sin detenerse, ");

			yield return new WaitForSeconds(7);
			Menus.CreditsSay ("en un incansable paso que marcaba en los rostros de las personas ", "el inexorable poder del tiempo.");

		yield return new WaitForSeconds(10);
			Menus.CreditsSay ("Muchos eventos ocurrieron y los ahorros de la familia de Ethan fueron ", " mermando y consumiéndose en un eterno cumplimiento  de cuotas ", "hasta hacerse insostenible honrar las deudas del hospital,");

			yield return new WaitForSeconds(15);
			Menus.CreditsSay ("...Ethan continuaba estancado en su mundo de tinieblas, ", "sufriendo el tormento de la vida paralela que desarrollaba en su interior,");

			yield return new WaitForSeconds(11);
			Menus.CreditsSay ("mientras que en nuestro presente su cuerpo yacía inerte,", "ante los estímulos que mecánicamente trataban de reanimarlo,", "y mantenerlo con esperanzas de despertar.");

			yield return new WaitForSeconds(13);
			Menus.CreditsSay ("Solo la ventilación mecánica lo mantenía unido a la vida,  no obstante,", "al dejar de mostrar actividad cerebral y agotarse definitivamente los recursos,", "los médicos recomendaron desconectarlo y dar por finalizada su tormentosa vida.");
		// A FinalScenes prefab is instantiated from Resources at (0.5, 0.5, 7). For a legacy
		// GUITexture, x and y are viewport fractions, so it sits centred, and z sets its draw
		// order. Its texture is then replaced with Scene1B.
		GameObject tempWhite=(GameObject)Instantiate(Resources.Load("GUI/FinalScenes",typeof(GameObject)),new Vector3(0.5f, 0.5f,7),Quaternion.identity);
		tempWhite.guiTexture.texture=Resources.Load("GUI/Ending/Scene1B",typeof(Texture2D)) as Texture2D;
		// This object's own alpha drops by 0.05 per step for 20 steps, 1.0 in total over about two
		// seconds, so from full alpha it reaches 0 while the Scene1B object stays in place. Unlike
		// the fade-ins, the change comes before each wait, so the first step is immediate.
		int i = 0;
		while (i < 20) {
			Color fadeColor=guiTexture.color;
			fadeColor.a=fadeColor.a-0.05f;
			guiTexture.color=fadeColor;
			yield return new WaitForSeconds(0.1f);
			i++;
		}
			// Counting the two-second fade, the three-line caption shown before it stays up for
			// about 19 seconds.
			yield return new WaitForSeconds(17);
			Menus.CreditsSay ("El resultado fue el esperado,  las funciones vitales de Ethan cesaron", " y termino con la larga agonía de su familia,", "la cual permaneció aferrada a la esperanza.");
			yield return new WaitForSeconds(13);
			Menus.CreditsSay ("no así para sus amigos, quienes con el pasar del tiempo ", "lo olvidaron y jamás volvieron a saber de él.");
			yield return new WaitForSeconds(10);
			Menus.CreditsSay ("Su funeral fue caracterizado por la soledad ya que apenas su madre ", "acompañada por  su dolor y la vejez reflejada en su rostro, ", "con la desesperanza y  con el apoyo de algunos familiares...");

			yield return new WaitForSeconds(15);
			Menus.CreditsSay ("concurrieron a los actos finales de Ethan,", " en la creencia de que su espíritu se liberó en este mundo");
		// Msc.Fade is started with 4 and true. After 3.9 seconds the Scene1B object is tinted
		// opaque black and moved from z 7 to z 1, lowering its draw order, and it stays that way
		// behind the last captions.
		StartCoroutine(Msc.Fade(4,true));
		yield return new WaitForSeconds(3.9f);
		tempWhite.guiTexture.color=new Color(0, 0, 0, 1f);
		Vector3 tempPosition=tempWhite.transform.position;
		tempPosition.z=1;
		tempWhite.transform.position=tempPosition;
		yield return new WaitForSeconds (7);
		Menus.CreditsSay ("en el mundo que nosotros vemos, el mundo físico que conocemos...", "¿Pero que paso en el mundo surrealista de Ethan?");
		yield return new WaitForSeconds (11);
		Menus.CreditsSay ("habrá llegado a su final o aún estará sometido al sufrimiento.", "Jamás lo sabremos... hasta que sea nuestro turno de ir a la penumbra.....");

		yield return new WaitForSeconds (14);
		// FIN gets one second before the music is dimmed and Out starts.
		Menus.CreditsSay ("FIN");
		yield return new WaitForSeconds (1);
		MapMusic.Atenuar ();
		StartCoroutine(Out());
	}
	
	// ==========================================GOOD ENDING ES========================
	public virtual IEnumerator GoodEndingES ()
		{
			// Spanish good ending with the same frame order as GoodEndingEN, Scene2 through
			// Scene8. The text names Ethan instead of using playerName, and the waits are set for
			// the Spanish lines (7, 10 and 15 seconds where the English uses 8, 8 and 11).
			yield return new WaitForSeconds(3);
			Menus.CreditsSay ("El tic tac del reloj continuó su marcha,", "sin detenerse, ");

			yield return new WaitForSeconds(7);
			Menus.CreditsSay ("en un incansable paso que marcaba en los rostros de las personas ", "el inexorable poder del tiempo.");
		yield return new WaitForSeconds(10);
			Menus.CreditsSay ("Muchos eventos ocurrieron y los ahorros de la familia de Ethan fueron ", "mermando y consumiéndose en un eterno cumplimiento  de cuotas ", "hasta hacerse insostenible honrar las deudas del hospital,");
			yield return new WaitForSeconds(15);
		ChangeFrame("Scene2");
			Menus.CreditsSay ("...Ethan continuaba estancado en su mundo de tinieblas, ", "sufriendo el tormento de la vida paralela que desarrollaba en su interior,");
			yield return new WaitForSeconds(11);
			Menus.CreditsSay ("mientras que en nuestro presente su cuerpo yacía inerte,", "ante los estímulos que mecánicamente trataban de reanimarlo,", "y mantenerlo con esperanzas de despertar.");
			yield return new WaitForSeconds(13);
			Menus.CreditsSay ("Solo la ventilación mecánica lo mantenía unido a la vida,  no obstante,", "al dejar de mostrar actividad cerebral y agotarse definitivamente los recursos,", "los médicos recomendaron desconectarlo y dar por finalizada su tormentosa vida.");
		yield return new WaitForSeconds(18);
			Menus.CreditsSay ("Un grito de dolor desgarrador surgió desde lo mas profundo ", "de las entrañas de su madre,");
		yield return new WaitForSeconds(9);
		ChangeFrame("Scene3");
			Menus.CreditsSay ("un grito tan profundo y tan impactante que logro trascender las barreras ", "de las dimensiones llegando a  Ethan, milagrosamente, en el ultimo segundo, ", "antes de la desconexión de los equipos que lo mantenían unido a este mundo,");
			yield return new WaitForSeconds(18);
			Menus.CreditsSay ("Ethan reaccionó y un impulso agónico de su cerebro ", "acompañado con torpes y lentos movimientos de sus dedos ");
		yield return new WaitForSeconds(10);
		ChangeFrame("Scene4");
			Menus.CreditsSay ("fueron percibidos por su agotada madre,", "quien en un llanto de felicidad aviso a los médicos ", "quienes reaccionaron y pudieron despertarlo.");
		yield return new WaitForSeconds(14);
		ChangeFrame("Scene5");
			Menus.CreditsSay ("Su mente regreso vacía y perdida,", "no reconocía ni recordaba nada, ");
		yield return new WaitForSeconds(9);
		ChangeFrame("Scene6");
			Menus.CreditsSay ("sin embargo muchas imágenes sombrías y de dolor venían a su mente, ", "no existía relación con el presente,  ");
		yield return new WaitForSeconds(9);
			Menus.CreditsSay ("no habían rostros conocidos a su regreso, ", "no habían amigos, ni compañeros, ni familiares,");
		yield return new WaitForSeconds(11);
		ChangeFrame("Scene7");
// As in the English version, the Scene7 frame shows alone for three seconds before its caption.
yield return new WaitForSeconds(3);
 Menus.CreditsSay ("solo el rostro profundo y demacrado de su madre despertaba en él alegría", " inexplicable y la confianza necesaria que lo ayudaría en un nuevo comienzo, ");
			yield return new WaitForSeconds(13);
		ChangeFrame("Scene8");
			Menus.CreditsSay ("en  su despertar a un mundo de luces y colores,", "un mundo donde Ethan tenia muy claro que tendría que comenzar de nuevo.");
		yield return new WaitForSeconds(13);		
			Menus.CreditsSay ("Gracias por jugar!");
		yield return new WaitForSeconds(3);
		StartCoroutine(Out());
	}
	
	// ==========================================BAD ENDING B ES========================
	public virtual IEnumerator BadEndingB_ES ()
		{
			// Spanish version of BadEndingB_EN, with the same black transition, b2 swap and b3
			// fade-in. Only the text and three waits differ, each by one second (12, 6 and 18
			// where the English uses 13, 5 and 17).
			yield return new WaitForSeconds(3);
			Menus.CreditsSay ("Pasó alrededor de una semana...    ", "desde que Ethan finalmente abandonó ese oscuro hospital.");

			yield return new WaitForSeconds(8);
			Menus.CreditsSay ("Su madre estaba eufórica cuando recibió la noticia de los doctores.");

			yield return new WaitForSeconds(8);
			Menus.CreditsSay ("Ethan actuaba mas raro de lo normal, casi no hablaba ", " y tenia un tono de voz diferente cada vez que respondía algo....  ");

			yield return new WaitForSeconds(12);
			Menus.CreditsSay ("Se notaba inseguro y confundido, pero los doctores le dijeron a su madre ", "que podría ser un cambio de personalidad temporal", " producto de los efectos post-operatorios.");

			yield return new WaitForSeconds(13);
            StartCoroutine(Msc.ShowEndingBlackTransition());
			yield return new WaitForSeconds(1);
            Msc.UpdateEndingTexture("b2", this.gameObject);
			yield return new WaitForSeconds(2);
		
			Menus.CreditsSay ("Era un día normal, Ethan estaba cenando.  ");
		yield return new WaitForSeconds(6);
			Menus.CreditsSay ("Su madre estaba desconcertada acerca de su personalidad... ");
		yield return new WaitForSeconds(7);
			Menus.CreditsSay ("pero muy feliz al mismo tiempo porque la pesadilla había terminado ", "y ella creía que Ethan volvería a ser ", "el mismo de antes en los próximos días.");
		yield return new WaitForSeconds(18);
			Menus.CreditsSay ("Para su desgracia, ella nunca sabría la verdad,    ", "que el antiguo Ethan nunca iba a volver...      ");
		yield return new WaitForSeconds(3);

			// Same fade-in as the English version: alpha starts at 0 and reaches 0.5 after 50
			// steps of 0.01, one every 0.1 seconds.
			GameObject evilFace=Msc.CreateEndingTexture("b3", 2);
			Color faceColor=evilFace.guiTexture.color;
			faceColor.a=0;
			evilFace.guiTexture.color=faceColor;
			int i = 0;
			while (i < 50) {
				yield return new WaitForSeconds(0.1f);
				faceColor = evilFace.guiTexture.color;
				faceColor.a = faceColor.a + 0.01f;
				evilFace.guiTexture.color = faceColor;
				i++;
			}
			Menus.CreditsSay (" ...porque él ya no se encuentra entre nosotros...");

		yield return new WaitForSeconds(5);
        MapMusic.AtenuarSlow();

		// Out starts in the same frame as AtenuarSlow, and the face is destroyed 3.9 seconds
		// later, so it stays visible while Out begins.
		StartCoroutine(Out());

		yield return new WaitForSeconds(3.9f);
        Destroy(evilFace.gameObject);
	}
}
