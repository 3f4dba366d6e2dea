/*
 * Shows a story text in the player's language on a GUIText and adds a black, jittering copy of it
 * as a shadow. The main object's Start picks the text, then Shad clones the object and calls
 * Toggle on the clone, so the clone's own Start runs ShadowMove instead of the main branch.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class AboutTheGame : MonoBehaviour{
	/// <summary>
	/// Private and not serialized, so a fresh Instantiate copy starts false until Toggle sets it.
	/// </summary>
	bool isShad = false;
	public virtual void  Start (){
		if(isShad)
			StartCoroutine(ShadowMove());
		else{
			Screen.showCursor = false;
			StartCoroutine(Msc.DesFade(2));
			// Only "en" and "jp" set text; any other value leaves the existing text unchanged, and
			// the shadow still copies it.
			if(GlobalVariables.lang == "en")
				guiText.text = @"" + "You are trapped in a dimension between the dreams and the shadow realm," + "\n" + "that is the place where lost souls go, and like in your case, the people" + "\n" + "who fall in a deep coma. If the body is still alive in the real world" + "\n" + "the spirit can return like if you were waking up from a nightmare," + "\n" + "committing suicide in the realm is an immediate way to achieve that." + "\n" + "\n" + "The lost souls learned about the suicide as a path to freedom, they wrote" + "\n" + "that down with blood in the walls, and then they hung themselves to escape" + "\n" + "before the evil shadow capture them." + "\n" + "\n" + "The evil shadow was a prisoner that survived the lethal injection, this character " + "\n" + "fell in coma, his soul went to the shadows realm, at that point he was definitely" + "\n" + "executed in the real world, having no physical body to return, he was trapped" + "\n" + "in that realm forever. He tried to suicide countless times, but failed, his soul" + "\n" + "got corrupted with the pain and rage, condemned to wander eternally in that realm." + "\n" + "\n" + "As he couldn't keep murdering people, he decided to trap and torture them forever," + "\n" + "in that way they will never wake up from coma." + "\n" + "\n" + "You end up in a hospital due to a strong tumour in your brain, after the" + "\n" + "extraction operation something went wrong and you fall in coma, at that point" + "\n" + "you entered the unknown dimension, wandering aimlessly the parallel world" + "\n" + "until discovering the truth and killing yourself.";
			else if (GlobalVariables.lang == "jp")
				guiText.text = @"" + "あなたは昏睡状態に陥った影響で夢と行き場を失った魂が行きつく暗闇の世界の狭間をさまよっています。" + "\n" +  "もし、身体そのものがまだ死んでいないなら、" + "\n" +  "その世界で自殺する事でその魂は夢から起き上がるように元の場所に戻ってくることができます" + "\n" + "\n" +  "行き場を失った魂たちが自殺する事が自由になる道と知った事を知り、" + "\n" +  "壁に血でメッセージを残し、邪悪な暗闇に捕まる前に首つり自殺を行うのです。" + "\n" + "\n" +  "邪悪な暗闇もまた、過去は同じくさまようう魂でした。 " + "\n" +  "囚人であった彼は極刑を宣告され致死注射を受けました。昏睡状態の中、" + "\n" +  "魂は生き延びたものの現実の世界で体そのものが死亡しているため、その並行世界で自殺を図っても" + "\n" +  "元の世界に帰ることができず、一生その魂がさまよい続けています。" + "\n" +  "それが彼の魂を傷つけ、怒りも与えました。" + "\n" + "\n" +  "その世界でさまようう魂を殺す事に意味はないとわかった邪悪な暗闇は殺すかわりに捕らえ、" + "\n" +  "苦しめる事にしました。捕まった魂たちは昏睡状態から戻ってくることはできません。" + "\n" + "\n" +  "脳に腫瘍が見つかった事が原因であなたは病院に運ばれました。" + "\n" +  "摘出手術を行った際、何かしらのミスがあり、昏睡状態に陥りました。" + "\n" +  "そしてあなたはさまようう魂として並行世界へ向かいます。" + "\n" +  "果たして、あてもなくさまようあなたは並行世界から無事に帰ることはできるのでしょうか？";
			// Runs after the text is assigned, so the clone copies the final string.
			Shad();
		}
	}
	virtual public void  Shad (){
		// A z offset of -1 puts the copy behind the original text, which reads as a drop shadow.
		GameObject shad = (GameObject)Instantiate(gameObject, transform.position + new Vector3(0, 0, -1), Quaternion.identity);
		((AboutTheGame)shad.GetComponent(typeof(AboutTheGame))).Toggle();
		shad.guiText.color = Color.black;
		shad.guiText.text = guiText.text;
	}
	virtual public void  Toggle (){
		isShad = true;
	}
	virtual public IEnumerator ShadowMove (){
		while(true){
			yield return new WaitForFixedUpdate();
			Vector2 offset = guiText.pixelOffset;
			// Each fixed step, x is drawn from -5 to 5. For example, Random.value 0.8 gives
			// (0.8-0.5)*10 = 3.
			offset.x = (Random.value-0.5f)*10;
			guiText.pixelOffset = offset;
			offset = guiText.pixelOffset;
			// y adds -30, so it falls from -35 to -25. A value of 0.8 gives 3-30 = -27.
			offset.y = (Random.value-0.5f)*10 - 30;
			guiText.pixelOffset = offset;
		}
	}
	virtual public void  Main (){}
}
