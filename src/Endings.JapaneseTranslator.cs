/*
 * Partial Endings component whose coroutines play scripted ending sequences. Each one shows
 * narration lines through Menus.CreditsSay and waits a fixed number of seconds between lines.
 * Along the way it swaps the backdrop (through ChangeFrame, Msc.UpdateEndingTexture or a spawned
 * overlay) and starts music, sound or transition cues. The ES and JP variants hold their text
 * inline; the TRANS variants read it from TRANSLATOR.endingTexts by fixed index. Every sequence
 * opens with a 3-second wait and finishes by starting Out, and each must be run with
 * StartCoroutine, since calling it directly only builds an iterator and runs nothing.
 */
using UnityEngine;
using System.Collections;

public partial class Endings : MonoBehaviour
{

	/// <summary>
	/// Spanish version of the sequence that uses textures NGP2 to NGP6. It has the same order of
	/// texture swaps, white transitions and music cues as GoodEndingNGP_TRANS, but some waits
	/// differ (16 s here against 17 s there after the first three-line block), so timing edits must
	/// be copied by hand.
	/// </summary>
	public IEnumerator GoodEndingNGP_ES()
	{
		yield return new WaitForSeconds(3);

		// Each array element becomes one displayed line, and the wait that follows sets how long
		// the block stays up. The waits roughly follow text length: 8 s for this two-line block,
		// 14 to 18 s for the three-line blocks further down.
		Menus.CreditsSay(new string[]{"Tras muchos momentos bizarros y horrorosos, ","Ethan finalmente llego a su destino... "});
		yield return new WaitForSeconds(8);
		Menus.CreditsSay(new string[]{" encontrando la guarida del doctor Warren... "});
		yield return new WaitForSeconds(6);
		Menus.CreditsSay(new string[]{"Warren se presentó y dio un apretón de manos como gesto de gratitud"," y le agradeció a Ethan el haberle llevado el relocalizador "});
		yield return new WaitForSeconds(12);
		// The texture swap and the next text block happen in the same frame, because no yield
		// separates them.
		Msc.UpdateEndingTexture("NGP2", gameObject);
		Menus.CreditsSay(new string[]{"No había ninguna razón para quedarse en el plano rojo, Warren ","asumió que su asistente había sido consumido por agentes"," y decidieron regresar a la penumbra. "});
		yield return new WaitForSeconds(14);
		// The transition coroutine is started, not yielded on, so this method carries on at once.
		// The sound plays in that same frame, and NGP3 replaces the texture one second later.
		StartCoroutine(Msc.ShowEndingWhiteTransition());
		// Resources.Load takes a path relative to a Resources folder; the as-cast gives null when
		// the asset is missing or is not an AudioClip.
		Camera.main.audio.PlayOneShot(Resources.Load("sounds/Electric",typeof(AudioClip)) as AudioClip);
		yield return new WaitForSeconds(1);
		Msc.UpdateEndingTexture("NGP3", gameObject);
		
		yield return new WaitForSeconds(3);
		Menus.CreditsSay(new string[]{"Al regresar, ellos tuvieron una larga charla acerca de sus experiencias. ","Warren le contó que aparecieron en plena noche, en ","el medio de una calle y los agentes los emboscaron... "});
		yield return new WaitForSeconds(16);
		Menus.CreditsSay(new string[]{" Tuvieron que correr tan rápido como pudieron, ","se separaron en ese momento y su compañero ","era quien llevaba el relocalizador..."});
		yield return new WaitForSeconds(13);
		Menus.CreditsSay(new string[]{"Él no supo nada mas de Marcus luego de eso."});
		yield return new WaitForSeconds(7);
		Menus.CreditsSay(new string[]{"Warren llevaba varios años viviendo en la penumbra, ","continuando con su investigación acerca de mundos paralelos y el viaje astral. ","En uno de sus viajes encontró el plano rojo y quedo atrapado por su curiosidad "});
		yield return new WaitForSeconds(18);
		Menus.CreditsSay(new string[]{"Como recompensa por rescatarlo, él aceptó devolver a Ethan al mundo real, ","pero dicho proceso conllevaba un lado negativo. "});
		yield return new WaitForSeconds(12);
		Menus.CreditsSay(new string[]{"Debido a que su cuerpo en el mundo real fue tomado por otra entidad, la única ","forma que Ethan tenia de volver, era tomando posesión de un cuerpo vació, ","de una persona cualquiera alrededor de donde solía vivir.  "});
		yield return new WaitForSeconds(17);
		Msc.UpdateEndingTexture("NGP4", gameObject);
		Menus.CreditsSay(new string[]{"Ethan estaba conmocionado, no le gustaba la idea de encarnar un cuerpo ajeno, ","incluyendo su vida e identidad, sin siquiera conocer","nada acerca de su pasado, ni siquiera su nombre.  "});
		yield return new WaitForSeconds(17);
		Menus.CreditsSay(new string[]{"Sin embargo, Ethan sabía que no tenia otra opción."});
		yield return new WaitForSeconds(7);
		Menus.CreditsSay(new string[]{"Él aceptó con resignación pero con mucha determinación, ","y Warren empezó con los preparativos."});
		yield return new WaitForSeconds(10);
		Msc.UpdateEndingTexture("NGP5", gameObject);
		Menus.CreditsSay(new string[]{"Luego de configurar todo, Warren informó a Ethan que el momento ","había llegado, el momento de su retorno. ","El doctor le deseó buena suerte y un feliz retorno. "});
		yield return new WaitForSeconds(9);
		// Music hand-off: AtenuarSlow, then SetMusic 5 s later, then the white transition and
		// sound 5 s after that, then NGP6 1 s later. That is 11 s from this call to the last
		// texture swap.
		MapMusic.AtenuarSlow();
		
		
		yield return new WaitForSeconds(5);
		StartCoroutine(MapMusic.SetMusic("GoodEndingNGP2",1));
		
		yield return new WaitForSeconds(5);
		StartCoroutine(Msc.ShowEndingWhiteTransition());
		Camera.main.audio.PlayOneShot(Resources.Load("sounds/Electric",typeof(AudioClip)) as AudioClip);
		yield return new WaitForSeconds(1);
		Msc.UpdateEndingTexture("NGP6", gameObject);
		
		yield return new WaitForSeconds(3);
		Menus.CreditsSay(new string[]{"Ethan despertó... "});
		yield return new WaitForSeconds(5);
		Menus.CreditsSay(new string[]{"Es tiempo de empezar de nuevo, y pensar una forma de recuperar a su madre, ","y de alguna manera, su cuerpo autentico."});
		yield return new WaitForSeconds(12);
		Menus.CreditsSay(new string[]{"Él sabia que no seria una tarea fácil..."});
		yield return new WaitForSeconds(5);
		Menus.CreditsSay(new string[]{"pero habiendo llegado tan lejos venciendo las adversidades de la penumbra, "," él sabia que lo iba a lograr, y de esa forma recuperar"," la vida tranquila y feliz que tenia antes de esta tragedia."});
		yield return new WaitForSeconds(17);

		// The last text block gets 17 s. The music is then lowered, and Out starts 2 s later.
		MapMusic.AtenuarSlow();
		yield return new WaitForSeconds(2);
		StartCoroutine(Out());
	}
	
	/// <summary>
	/// Japanese sequence for this ending. Its text and overlay steps follow BadEndingTRANS, but the
	/// waits use fractional values such as 9.8 and 12.6 s.
	/// </summary>
	public IEnumerator BadEndingJP()
	{
		// Logs in the first frame, before any wait, so the entry shows up even if the coroutine is
		// stopped during its opening 3 s.
		Debug.Log("Entro en bad");
		yield return new WaitForSeconds(3);

		Menus.CreditsSay(new string[]{"それはある3月の事、時計の音が鳴りやまない部屋で "});
		yield return new WaitForSeconds(9.8f);
		Menus.CreditsSay(new string[]{"時間というどうしようもない力に容赦なく押しつぶられそうになっている一人の少年がいた。"});
		yield return new WaitForSeconds(9.8f);	
		Menus.CreditsSay(new string[]{"説明できないほど多くの事が起き、","高額な医療費の支払いによってイーサンの家族の貯金も底を尽きようとしていた。"});
		yield return new WaitForSeconds(14);
		Menus.CreditsSay(new string[]{"...イーサンはいまだ暗闇に満たされた世界に閉じ込められて、","その並行世界の戦いに苦しんでいた。"});
		yield return new WaitForSeconds(12.6f);
		Menus.CreditsSay(new string[]{"その体に取り付けられた装置が彼の体を刺激していた。","植物状態から、彼がまた起きあがれる事を祈っていた。"});
		yield return new WaitForSeconds(10);
		Menus.CreditsSay(new string[]{"その生命維持装置だけが、彼が唯一帰ってこれる助けだった。しかし、","医者は彼の脳反応がなくなった場合は望みがないとして、","彼を苦しみから解放させるためにも装置を取り外すよう勧めていた。"});
		
		// Clones the FinalScenes prefab at viewport centre with z 7; for a legacy GUITexture, x
		// and y are viewport fractions and z orders drawing. The clone is held only in this local,
		// so nothing here ever destroys it.
		GameObject tempWhite = (GameObject)Instantiate(Resources.Load("GUI/FinalScenes",typeof(GameObject)), new Vector3(.5f,.5f,7), Quaternion.identity);
		tempWhite.guiTexture.texture = Resources.Load("GUI/Ending/Scene1B",typeof(Texture2D)) as Texture2D;

		// Lowers the alpha of this component's own guiTexture, not tempWhite, by 0.05 twenty
		// times, 1.0 in total over 2 s of waits. Starting from 1 it ends near 0; Color does not
		// clamp, so a lower start goes negative.
		for (int i = 0; i < 20; i++)
		{
			
			Color frameColor = guiTexture.color;
			frameColor.a -= 0.05f;
			guiTexture.color = frameColor;
			yield return new WaitForSeconds(0.1f);
		}
		
		// Counting the 2 s fade, the three-line block from above stays up for 20.2 s before the
		// next text.
		yield return new WaitForSeconds(18.2f);
		Menus.CreditsSay(new string[]{"結果は予想していた通り、イーサンの生命反応が停止し、望みが打ち砕かれ、"," 彼の母親の苦しみもそこで止まった。"});
		yield return new WaitForSeconds(14);
		Menus.CreditsSay(new string[]{"彼の友達もやがてイーサンを忘れてしまうだろう...","そして彼の噂も聞くこともなくなるだろう。"});
		yield return new WaitForSeconds(11.2f);
		Menus.CreditsSay(new string[]{"イーサンの葬式は彼の母親とその親族の少数が参加し、"," 彼の魂が天国へ行ってくれることを願った。"});
		// Fade runs alongside; the next line comes 14 s after it starts.
		StartCoroutine(Msc.Fade(4,false));
		yield return new WaitForSeconds(14);
		Menus.CreditsSay(new string[]{"イーサンは静かに死を告げた。しかし、","イーサンの並行世界ではなにが起こったのだろうか?"});
		yield return new WaitForSeconds(11.2f);
		Menus.CreditsSay(new string[]{"本当にそこで終わったのか、それともまだ苦しみ続けているのか?私達は知る由もないだろう..."," その世界に行くときになるまで....."});
		yield return new WaitForSeconds(12.6f);
		// FIN stays up for 1 s, then the music is lowered and Out starts in the same frame.
		Menus.CreditsSay(new string[]{"FIN"});
		yield return new WaitForSeconds(1);
		MapMusic.Atenuar();
		StartCoroutine(Out());
	}
	
	/// <summary>
	/// Japanese sequence with backdrop changes Scene2 to Scene8 through ChangeFrame, in the same
	/// order and at the same story points as GoodEndingTRANS.
	/// </summary>
	public IEnumerator GoodEndingJP()
	{
		yield return new WaitForSeconds(3);

		Menus.CreditsSay(new string[]{"それはある3月の事、時計の音が鳴りやまない部屋で "});
		yield return new WaitForSeconds(9);
		Menus.CreditsSay(new string[]{"時間というどうしようもない力に容赦なく押しつぶられそうになっている一人の少年がいた。"});
		yield return new WaitForSeconds(10);	
		Menus.CreditsSay(new string[]{"説明できないほど多くの事が起き、","高額な医療費の支払いによってイーサンの家族の貯金も底を尽きようとしていた。"});
		yield return new WaitForSeconds(14);
		
		// The frame change and the new text land in the same frame, because there is no wait
		// between them.
		ChangeFrame("Scene2");
		Menus.CreditsSay(new string[]{"...イーサンはいまだ暗闇に満たされた世界に閉じ込められて、","その並行世界の戦いに苦しんでいた。"});
		yield return new WaitForSeconds(13);
		Menus.CreditsSay(new string[]{"その体に取り付けられた装置が彼の体を刺激していた。","植物状態から、彼がまた起きあがれる事を祈っていた。"});
		yield return new WaitForSeconds(15);
		Menus.CreditsSay(new string[]{"その生命維持装置だけが、彼が唯一帰ってこれる助けだった。しかし、","医者は彼の脳反応がなくなった場合は望みがないとして、","彼を苦しみから解放させるためにも装置を取り外すよう勧めていた。"});
		yield return new WaitForSeconds(20);
		Menus.CreditsSay(new string[]{"つんざくような悲しみがイーサンの母親の胸の奥深くから、","流れ出した。"});
		yield return new WaitForSeconds(9.8f);
		ChangeFrame("Scene3");
		Menus.CreditsSay(new string[]{"その悲しみはとてつもなく、","二つの世界を隔てる壁をも打ちこわし、生命維持装置を外す寸前にイーサンの元に奇跡的に届いた。"});
		yield return new WaitForSeconds(16);
		Menus.CreditsSay(new string[]{"イーサンの指がかすかに動き、それと同時に彼の脳からわずかな反応が装置を見て取れた。","イーサンは生き返ったのだ。"});
		yield return new WaitForSeconds(8);
		ChangeFrame("Scene4");
		Menus.CreditsSay(new string[]{"彼の母親はそれに気づき医師に告げ、","最終的にイーサンが起き上がった。"});
		yield return new WaitForSeconds(10);
		ChangeFrame("Scene5");
		Menus.CreditsSay(new string[]{"彼の表情はうつろで、なにも覚えていなかった。"});
		yield return new WaitForSeconds(8);
		ChangeFrame("Scene6");
		Menus.CreditsSay(new string[]{"しばらくして、","数えきれないほどの不鮮明だが耐えきれない追憶が彼に戻って来た。"});
		yield return new WaitForSeconds(12);
		Menus.CreditsSay(new string[]{"しかしながら、それは今とは関係のないことだ。"});
		yield return new WaitForSeconds(7);
		// Scene7 is shown alone for 2 s before its text appears.
		ChangeFrame("Scene7");
		yield return new WaitForSeconds(2);
		Menus.CreditsSay(new string[]{"ただ、深くそしてやつれた顔の母親が彼を起こし、説明できないほどの幸福と自信が、","彼をまた新しいハジマリへ連れていく。"});
		yield return new WaitForSeconds(16);
		ChangeFrame("Scene8");
		Menus.CreditsSay(new string[]{"希望の光で満ち溢れた、イーサンが知っている世界でまた、","新しい生活を始めるのであった。"});
		yield return new WaitForSeconds(12);
		// The closing line gets only 4 s. Fade, Atenuar and Out are then all started in one frame,
		// so they overlap.
		Menus.CreditsSay(new string[]{"最後までプレイしてくださってありがとうございました!"});
		yield return new WaitForSeconds(4);
		StartCoroutine(Msc.Fade(4,true));
		MapMusic.Atenuar();
		StartCoroutine(Out());
	}
	
	public IEnumerator BadEndingTRANS()
	{
		Debug.Log("Entro en bad");
		yield return new WaitForSeconds(3);
		
		// Color is a struct, so it is copied, changed and assigned back; setting .a straight on
		// the property result does not compile. Alpha 0 hides the eye GUI for the rest of the
		// sequence, and this step is absent from BadEndingJP.
		Color eyeColor = Menus.eyeGUI.guiTexture.color;
		eyeColor.a = 0;
		Menus.eyeGUI.guiTexture.color = eyeColor;
		
		// Indices run in order with no gaps: 1 to 2, 3 to 4, 5 to 7 and so on. The array size sets
		// how many lines each block holds.
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[1],TRANSLATOR.endingTexts[2]});
		yield return new WaitForSeconds(8);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[3],TRANSLATOR.endingTexts[4]});
		yield return new WaitForSeconds(8);
	
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[5],TRANSLATOR.endingTexts[6],TRANSLATOR.endingTexts[7]});
		yield return new WaitForSeconds(11);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[8],TRANSLATOR.endingTexts[9]});
		yield return new WaitForSeconds(10);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[10],TRANSLATOR.endingTexts[11],TRANSLATOR.endingTexts[12]});
		yield return new WaitForSeconds(11);

		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[13],TRANSLATOR.endingTexts[14],TRANSLATOR.endingTexts[15]});
		
		// Same overlay and 2 s fade as in BadEndingJP, but here tempWhite is used again later.
		GameObject tempWhite = (GameObject)Instantiate(Resources.Load("GUI/FinalScenes",typeof(GameObject)), new Vector3(.5f,.5f,7), Quaternion.identity);
		tempWhite.guiTexture.texture = Resources.Load("GUI/Ending/Scene1B",typeof(Texture2D)) as Texture2D;
		
		for (int i = 0; i < 20; i++)
		{
			
			Color frameColor = guiTexture.color;
			frameColor.a -= 0.05f;
			guiTexture.color = frameColor;
			yield return new WaitForSeconds(0.1f);
		}
		
		yield return new WaitForSeconds(14);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[16],TRANSLATOR.endingTexts[17]});
		yield return new WaitForSeconds(11);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[18],TRANSLATOR.endingTexts[19]});
		yield return new WaitForSeconds(9);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[20],TRANSLATOR.endingTexts[21]});
		// Fade starts without blocking. 3.9 s later the overlay turns opaque black and its z drops
		// from 7 to 1, moving it back in draw order so GUITextures with a higher z draw over it.
		StartCoroutine(Msc.Fade(4,true));
		yield return new WaitForSeconds(3.9f);
		tempWhite.guiTexture.color = new Color(0,0,0,1);
		Vector3 whitePosition = tempWhite.guiTexture.transform.position;
		whitePosition.z = 1;
		tempWhite.guiTexture.transform.position = whitePosition;
		yield return new WaitForSeconds(7);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[22],TRANSLATOR.endingTexts[23]});
		yield return new WaitForSeconds(9);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[24],TRANSLATOR.endingTexts[25]});
		yield return new WaitForSeconds(9);
		// Index 26 is the last line of this ending. After 1 s the music is lowered and Out starts.
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[26]});
		yield return new WaitForSeconds(1);
		MapMusic.Atenuar();
		StartCoroutine(Out());
	}
	public IEnumerator GoodEndingTRANS()
	{
		yield return new WaitForSeconds(3);

		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[1],TRANSLATOR.endingTexts[2]});
		yield return new WaitForSeconds(8);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[3],TRANSLATOR.endingTexts[4]});
		yield return new WaitForSeconds(8);
	
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[5],TRANSLATOR.endingTexts[6],TRANSLATOR.endingTexts[7]});
		yield return new WaitForSeconds(11);
		
		ChangeFrame("Scene2");
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[8],TRANSLATOR.endingTexts[9]});
		yield return new WaitForSeconds(10);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[10],TRANSLATOR.endingTexts[11],TRANSLATOR.endingTexts[12]});
		yield return new WaitForSeconds(11);

		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[13],TRANSLATOR.endingTexts[14],TRANSLATOR.endingTexts[15]});
		// The shared opening block gets 16 s here against 11 s in BadEndingTRANS, where the
		// overlay fade takes over instead.
		yield return new WaitForSeconds(16);
		
		// The branch into this ending's own lines starts here, at index 27.
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[27],TRANSLATOR.endingTexts[28]});
		yield return new WaitForSeconds(8);
		
		ChangeFrame("Scene3");
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[29],TRANSLATOR.endingTexts[30],TRANSLATOR.endingTexts[31]});
		yield return new WaitForSeconds(14);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[32],TRANSLATOR.endingTexts[33]});
		yield return new WaitForSeconds(9);
		ChangeFrame("Scene4");
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[34],TRANSLATOR.endingTexts[35]});
		yield return new WaitForSeconds(8);
		ChangeFrame("Scene5");
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[36],TRANSLATOR.endingTexts[37]});
		yield return new WaitForSeconds(9);
		ChangeFrame("Scene6");
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[38],TRANSLATOR.endingTexts[39]});
		yield return new WaitForSeconds(9);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[40]});
		yield return new WaitForSeconds(7);
		ChangeFrame("Scene7");
		// Scene7 is held for 3 s here without text, against 2 s in GoodEndingJP.
		yield return new WaitForSeconds(3);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[41],TRANSLATOR.endingTexts[42]});
		yield return new WaitForSeconds(13);
		ChangeFrame("Scene8");
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[43],TRANSLATOR.endingTexts[44]});
		yield return new WaitForSeconds(13);
		// Index 45 closes this sequence. Out starts after 3 s, and this method itself makes no
		// MapMusic or Msc.Fade call.
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[45]});
		yield return new WaitForSeconds(3);
		StartCoroutine(Out());
	}
	
	
	public IEnumerator BadEndingB_TRANS()
	{
		yield return new WaitForSeconds(3);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[46],TRANSLATOR.endingTexts[47]});
		yield return new WaitForSeconds(8);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[48]});
		yield return new WaitForSeconds(8);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[49],TRANSLATOR.endingTexts[50]});
		yield return new WaitForSeconds(13);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[51],TRANSLATOR.endingTexts[52]});
		yield return new WaitForSeconds(13);
		
		// The black transition runs alongside. Texture b2 comes 1 s later, then 2 more seconds
		// pass before the next line.
		StartCoroutine(Msc.ShowEndingBlackTransition());
		
		yield return new WaitForSeconds(1);
		
		Msc.UpdateEndingTexture("b2", gameObject);
		
		yield return new WaitForSeconds(2);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[53]});
		yield return new WaitForSeconds(5);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[54]});
		yield return new WaitForSeconds(7);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[55],TRANSLATOR.endingTexts[56]});yield return new WaitForSeconds(17);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[57],TRANSLATOR.endingTexts[58]});
		
		yield return new WaitForSeconds(3);
		// Alpha is set to 0 in the same frame the texture is created, with no yield in between, so
		// the face is never drawn before the fade starts.
		GameObject evilFace = Msc.CreateEndingTexture("b3" , 2);
		Color faceColor = evilFace.guiTexture.color;
		faceColor.a = 0;
		evilFace.guiTexture.color = faceColor;
		
		// The yield comes first, so the first 0.01 step lands after 0.1 s. Fifty steps give 0.5
		// alpha over about 5 s, so the face ends near 0.5, not fully opaque.
		for (int i = 0; i < 50; i++)
		{
			yield return new WaitForSeconds(0.1f);
			faceColor = evilFace.guiTexture.color;
			faceColor.a += 0.01f;
			evilFace.guiTexture.color = faceColor;
		}
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[59]});
		yield return new WaitForSeconds(5);
		MapMusic.AtenuarSlow();
		// Out is started, not yielded on, so this coroutine keeps running. It removes the face 3.9
		// s later, while Out is still in progress.
		StartCoroutine(Out());
		yield return new WaitForSeconds(3.9f);
		// evilFace is already a GameObject, so .gameObject is the same object.
		Destroy(evilFace.gameObject);
	}
	
	public IEnumerator GoodEndingNGP_TRANS()
	{
		yield return new WaitForSeconds(3);

		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[60],TRANSLATOR.endingTexts[61]});
		yield return new WaitForSeconds(8);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[62]});
		yield return new WaitForSeconds(6);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[63],TRANSLATOR.endingTexts[64]});
		yield return new WaitForSeconds(12);
		// Same as the Spanish version: NGP2 and the next three-line block appear together.
		Msc.UpdateEndingTexture("NGP2", gameObject);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[65],TRANSLATOR.endingTexts[66],TRANSLATOR.endingTexts[67]});
		yield return new WaitForSeconds(14);
		// As in the Spanish version, the transition and the electric sound start together, and
		// NGP3 follows 1 s later.
		StartCoroutine(Msc.ShowEndingWhiteTransition());
		Camera.main.audio.PlayOneShot(Resources.Load("sounds/Electric",typeof(AudioClip)) as AudioClip);
		yield return new WaitForSeconds(1);
		Msc.UpdateEndingTexture("NGP3", gameObject);
		
		yield return new WaitForSeconds(3);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[68],TRANSLATOR.endingTexts[69],TRANSLATOR.endingTexts[70]});
		yield return new WaitForSeconds(17);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[71],TRANSLATOR.endingTexts[72]});
		yield return new WaitForSeconds(11);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[73]});
		yield return new WaitForSeconds(7);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[74],TRANSLATOR.endingTexts[75],TRANSLATOR.endingTexts[76]});
		yield return new WaitForSeconds(18);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[77],TRANSLATOR.endingTexts[78]});
		yield return new WaitForSeconds(11);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[79],TRANSLATOR.endingTexts[80],TRANSLATOR.endingTexts[81]});
		yield return new WaitForSeconds(17);
		Msc.UpdateEndingTexture("NGP4", gameObject);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[82],TRANSLATOR.endingTexts[83],TRANSLATOR.endingTexts[84]});
		yield return new WaitForSeconds(17);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[85]});
		yield return new WaitForSeconds(7);
		
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[86],TRANSLATOR.endingTexts[87]});
		yield return new WaitForSeconds(10);
		Msc.UpdateEndingTexture("NGP5", gameObject);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[88],TRANSLATOR.endingTexts[89]});
		yield return new WaitForSeconds(5);
		MapMusic.AtenuarSlow();
		
		
		yield return new WaitForSeconds(5);
		// Started as a coroutine without waiting, so the white transition below is timed from this
		// call, 5 s later.
		StartCoroutine(MapMusic.SetMusic("GoodEndingNGP2",1));
		
		yield return new WaitForSeconds(5);
		StartCoroutine(Msc.ShowEndingWhiteTransition());
		Camera.main.audio.PlayOneShot(Resources.Load("sounds/Electric",typeof(AudioClip)) as AudioClip);
		yield return new WaitForSeconds(1);
		Msc.UpdateEndingTexture("NGP6", gameObject);
		
		yield return new WaitForSeconds(3);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[90]});
		yield return new WaitForSeconds(5);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[91],TRANSLATOR.endingTexts[92]});
		yield return new WaitForSeconds(12);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[93]});
		yield return new WaitForSeconds(5);
		Menus.CreditsSay(new string[]{TRANSLATOR.endingTexts[94],TRANSLATOR.endingTexts[95],TRANSLATOR.endingTexts[96]});
		yield return new WaitForSeconds(16);

		MapMusic.AtenuarSlow();
		yield return new WaitForSeconds(2);
		StartCoroutine(Out());
	}
}
