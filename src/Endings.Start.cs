using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;

public partial class Endings : MonoBehaviour
{
	/// <summary>
	/// 0 Bad, 1 Good, 2 Iguana, 3 BadB, 4 GoodNGP: the numbering EndGameGenerator,
	/// ShowEndingInfoGenerator and EndingsMenu share. Set by the method that starts the sequence.
	/// </summary>
	public int endingNumber;
	/// <summary>
	/// An ending already unlocked goes back to the Menu instead of the Credits while this is set.
	/// </summary>
	public bool skip = true;
	/// <summary>
	/// The boy the narrations are about: where the English and Polish texts put playerName, the
	/// Spanish and Turkish ones write "Ethan".
	/// </summary>
	public string playerName = "Ethan";

	public virtual void Bad()
	{
		endingNumber = 0;
		StartSequence(BadEndingEN(), new BadEndingTKGenerator(this).GetEnumerator(), BadEndingPL(), BadEndingES(), BadEndingJP(), BadEndingTRANS());
	}

	public virtual void Good()
	{
		endingNumber = 1;
		StartSequence(GoodEndingEN(), new GoodEndingTKGenerator(this).GetEnumerator(), GoodEndingPL(), GoodEndingES(), GoodEndingJP(), GoodEndingTRANS());
	}

	/// <summary>
	/// The iguana ending has no captions, so one sequence serves every language.
	/// </summary>
	public virtual void Iguana()
	{
		endingNumber = 2;
		StartCoroutine(IguanaEndingALL());
	}

	/// <summary>
	/// Japanese has no narration of this ending: it gets the English one, as languages without a
	/// sign picture of their own get the English one (TextList.SetText).
	/// </summary>
	public virtual void BadB()
	{
		endingNumber = 3;
		StartSequence(BadEndingB_EN(), new BadEndingB_TKGenerator(this).GetEnumerator(), BadEndingB_PL(), BadEndingB_ES(), BadEndingB_EN(), BadEndingB_TRANS());
	}

	/// <summary>
	/// Japanese gets the English narration here too, as in BadB.
	/// </summary>
	public virtual void GoodNGP()
	{
		endingNumber = 4;
		StartSequence(GoodEndingNGP_EN(), GoodEndingNGP_TK(), GoodEndingNGP_PL(), GoodEndingNGP_ES(), GoodEndingNGP_EN(), GoodEndingNGP_TRANS());
	}

	/// <summary>
	/// Translator mode comes before the language, as in TextList.SetText. An unlisted code starts
	/// nothing.
	/// </summary>
	void StartSequence(IEnumerator english, IEnumerator turkish, IEnumerator polish, IEnumerator spanish, IEnumerator japanese, IEnumerator trans)
	{
		if (TRANSLATOR.translatorMode)
		{
			StartCoroutine(trans);
			return;
		}
		switch (GlobalVariables.lang)
		{
			case "en":
				StartCoroutine(english);
				break;
			case "tk":
				StartCoroutine(turkish);
				break;
			case "pl":
				StartCoroutine(polish);
				break;
			case "es":
				StartCoroutine(spanish);
				break;
			case "jp":
				StartCoroutine(japanese);
				break;
		}
	}

	public virtual IEnumerator Out()
	{
		return new EndGameGenerator(this).GetEnumerator();
	}

	public virtual IEnumerator ShowEndingInfo()
	{
		return new ShowEndingInfoGenerator(this).GetEnumerator();
	}

	/// <summary>
	/// Swaps this object's picture for GUI/Ending/frameName at once, together with the caption
	/// that follows it.
	/// </summary>
	public virtual void ChangeFrame(string frameName)
	{
		Msc.UpdateEndingTexture(frameName, gameObject);
	}

	/// <summary>
	/// "New extra notes has been unlocked!" under the "new ending" line of the unlock screen, in
	/// its font and pulse.
	/// </summary>
	public virtual void ShowNewNoteUnlockedMessage()
	{
		GameObject mensaje2 = new GameObject("EndingMessage2");
		mensaje2.AddComponent(typeof(GUIText));
		mensaje2.AddComponent("TextFadeAnim");
		mensaje2.transform.position = new Vector3(0.5f,0.5f,4);
		mensaje2.guiText.anchor = TextAnchor.MiddleCenter;
		mensaje2.guiText.alignment = TextAlignment.Center;
		mensaje2.guiText.pixelOffset = new Vector2(0,-190);
		mensaje2.guiText.font = (Font)Resources.Load("Fonts/PRILANORv1");
		mensaje2.guiText.fontSize = 24;
		mensaje2.guiText.text = TextList.GetText(284);
	}

	[System.Serializable]
	internal sealed partial class EndGameGenerator : GenericGenerator<WaitForSeconds>
	{
		internal Endings self;
		public EndGameGenerator(Endings self_)
		{
			self = self_;
		}
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Endings.EndGameGenerator.Enumerator(self);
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

	[System.Serializable]
	internal sealed partial class GoodEndingNGP_TKGenerator : GenericGenerator<WaitForSeconds>
	{
		internal Endings owner;
		public GoodEndingNGP_TKGenerator(Endings self_)
		{
			owner = self_;
		}
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new GoodEndingNGP_TKEnumerator(owner);
		}
		[System.Serializable]
		internal sealed partial class GoodEndingNGP_TKEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal Endings owner;
			public GoodEndingNGP_TKEnumerator(Endings self_)
			{
				owner = self_;
			}
		}
	}

}
