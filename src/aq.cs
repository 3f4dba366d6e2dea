/*
 * When the saved checkpoint is 0, plays a timed intro and then stores checkpoint 1 and loads the
 * TortureChambers scene. The intro shows a full-screen red overlay at 0.6 alpha, fades the audio
 * in, and moves a hand texture across the screen in scripted steps before fading out. Any other
 * checkpoint destroys the object at once. The coroutines run in parallel from Start and share the
 * overlay and audio, and the hand object only exists after AnimHand's first second.
 */
using UnityEngine;
using System.Collections;

public class aq : MonoBehaviour {

public Texture2D[] handTextures = new Texture2D[3];
public Texture2D redTexture;

private GameObject redScreenRef;
private GameObject handRef;

/// <summary>
/// Scale for every pixel offset of the hand; at 1 the offsets below are plain pixels.
/// </summary>
private int movAmount = 1;

void Awake () {
}

// Use this for initialization
void Start () {
	// Storing checkpoint 1 at the end of AnimHand means later loads of this scene skip the
	// sequence.
	if (PlayerPrefs.GetInt("CheckpointNumber") == 0) {
		//load "redGUI"
		redScreenRef = new GameObject("redGUI");
			redScreenRef.transform.position = new Vector3(0.5f, 0.5f, 1);
			redScreenRef.AddComponent(typeof(GUITexture));
				redScreenRef.guiTexture.texture = redTexture;
				Color color = (redScreenRef.guiTexture.color);
					color.a = 0.6f;
				redScreenRef.guiTexture.color = color;
			redScreenRef.AddComponent(typeof(FitGUIOnScreen));
		//load hand obj
		
		StartCoroutine(SetVolume());
		StartCoroutine(AnimRedGUI());
		StartCoroutine(AnimHand());
		StartCoroutine(Msc.DesFade(3));
		
	} else {
		Destroy (gameObject);
	}
}

//Up audio at beginning
IEnumerator SetVolume() {
	// Ten steps of 0.1 every 0.1 seconds raise the volume by 1.0 over about a second.
	int incX = 0;
	while (incX < 10) {
		yield return new WaitForSeconds(0.1f);
		
		audio.volume = audio.volume + 0.1f;
		
		incX++;
	}
}

//Update Red post process
IEnumerator AnimRedGUI() {
	yield return new WaitForSeconds(1);
	
	int incX = 0;
	// 130 steps of 0.0025 lower the overlay alpha by 0.325, from 0.6 to 0.275, with one step every
	// third fixed update.
	while (incX < 130) {
		float alpha = redScreenRef.guiTexture.color.a - 0.0025f;
				Color color = (redScreenRef.guiTexture.color);
					color.a = alpha;
				redScreenRef.guiTexture.color = color;
		
		yield return new WaitForFixedUpdate();
		yield return new WaitForFixedUpdate();
		yield return new WaitForFixedUpdate();
		incX++;
	}
}

private void MoveHand (float deltaX, float deltaY) {
	Rect inset = handRef.guiTexture.pixelInset;
	inset.x = inset.x + deltaX;
	inset.y = inset.y + deltaY;
	handRef.guiTexture.pixelInset = inset;
}

//Update Hand  obj
IEnumerator AnimHand () {
	//add to scene the first move
	yield return new WaitForSeconds(1);
	//upload texture
	handRef = new GameObject("handGUI");
		handRef.transform.position = new Vector3(0.5f, 0, 0);
		// With zero scale, the pixel inset alone gives the texture's size in pixels and its offset
		// from the bottom-centre anchor.
		handRef.transform.localScale = new Vector3(0, 0, 1);
		handRef.AddComponent(typeof(GUITexture));
		handRef.guiTexture.texture = handTextures[0];
		// At movAmount 1 this is a 480 by 308 rectangle whose top edge sits at the anchor, so the
		// hand starts just below the screen bottom.
		handRef.guiTexture.pixelInset = new Rect (-240*movAmount-100, -308*movAmount, 480*movAmount, 308*movAmount);
		
			//while to animate the hand
	int incX = 0;
	// 70 steps of (1, 3) lift the hand 210 pixels and shift it 70 to the right.
	while (incX < 70) {
		MoveHand(1 * movAmount, 3 * movAmount);
		yield return new WaitForFixedUpdate();
		yield return new WaitForFixedUpdate();
		incX++;
	}
	
	//Start to hit
	incX = 0;
	// Each pass nudges right 2 and then back 2, so the eight passes jitter in place.
	while (incX < (8)) {
		MoveHand(1 * movAmount, 0);
		yield return new WaitForFixedUpdate();
		MoveHand(1 * movAmount, 0);
		yield return new WaitForFixedUpdate();
		MoveHand(-1 * movAmount, 0);
		yield return new WaitForFixedUpdate();
		MoveHand(-1 * movAmount, 0);
		yield return new WaitForFixedUpdate();
		yield return new WaitForFixedUpdate();
		yield return new WaitForFixedUpdate();
		
		incX++;
	}
	//removal in torture
	incX = 0;
	while (incX < (30)) {
		MoveHand(1 * movAmount, 3 * movAmount);
		yield return new WaitForFixedUpdate();
		
		incX++;
	}
	handRef.guiTexture.texture = handTextures[1];
	

	incX = 0;
	// Five drops of 9 are undone by the jump of 45 below, leaving the hand where it was before the
	// texture swap.
	while (incX < (5)) {
		MoveHand(0, -9 * movAmount);
		yield return new WaitForFixedUpdate();
		
		incX++;
	}
	MoveHand(0, 45 * movAmount);
	
	handRef.guiTexture.texture = handTextures[2];
	
	//showOff to swing
	incX = 0;
	while (incX < (15)) {
		MoveHand(0, -3 * movAmount);
		yield return new WaitForFixedUpdate();
		
		incX++;
	}
	incX = 0;
	// Each pass swings left and back by three times 3 + incX, so the swing grows from 9 pixels to
	// 51 over fifteen passes while ending where it started.
	while (incX < (15)) {
		MoveHand(-(3 + incX) * movAmount, 0);
		yield return new WaitForFixedUpdate();
		MoveHand(-(3 + incX) * movAmount, 0);
		yield return new WaitForFixedUpdate();
		MoveHand(-(3 + incX) * movAmount, 0);
		yield return new WaitForFixedUpdate();
		MoveHand((3 + incX) * movAmount, 0);
		yield return new WaitForFixedUpdate();
		MoveHand((3 + incX) * movAmount, 0);
		yield return new WaitForFixedUpdate();
		MoveHand((3 + incX) * movAmount, 0);
		yield return new WaitForFixedUpdate();
		
		incX++;
	}
	MoveHand(-6 * movAmount, 0);
	yield return new WaitForFixedUpdate();
	MoveHand(-6 * movAmount, 0);
	yield return new WaitForFixedUpdate();
	MoveHand(-6 * movAmount, 0);
	yield return new WaitForFixedUpdate();
	MoveHand(-6 * movAmount, 0);
	yield return new WaitForFixedUpdate();
	MoveHand(1 * movAmount, 0);
	yield return new WaitForFixedUpdate();
	MoveHand(-1 * movAmount, 0);
	yield return new WaitForFixedUpdate();
	MoveHand(1 * movAmount, 0);
	yield return new WaitForFixedUpdate();
	MoveHand(-1 * movAmount, 0);
	yield return new WaitForFixedUpdate();
	MoveHand(1 * movAmount, 0);
	yield return new WaitForFixedUpdate();
	MoveHand(-1 * movAmount, 0);
	yield return new WaitForFixedUpdate();
	MoveHand(1 * movAmount, 0);
	yield return new WaitForFixedUpdate();
	MoveHand(-1 * movAmount, 0);
	yield return new WaitForFixedUpdate();
	
	//Quit hand obj
	incX = 0;
	// 20 steps of (-12, -6) move the hand 240 pixels left and 120 down before the overlay fades
	// again.
	while (incX < 20) {
		MoveHand(-12 * movAmount, -6 * movAmount);
		yield return new WaitForFixedUpdate();
		incX++;
	}
	
	incX = 0;
	while (incX < 130) {
		float alpha = redScreenRef.guiTexture.color.a - 0.0025f;
				Color color = (redScreenRef.guiTexture.color);
					color.a = alpha;
				redScreenRef.guiTexture.color = color;
		
		yield return new WaitForFixedUpdate();
		incX++;
	}
	
	incX = 0;
	while (incX < 10) {
		yield return new WaitForSeconds(0.1f);
		
		audio.volume = audio.volume - 0.1f;
		
		incX++;
	}
	
	yield return new WaitForSeconds(1);
	PlayerPrefs.SetInt("CheckpointNumber", 1);
	PlayerPrefs.Save();
	
	Application.LoadLevel("TortureChambers");
}
}
