/*
 * Static helpers shared by gameplay scripts: switching mouse look, cursor, movement and
 * interaction, showing the action cursor, killing the player, drawing screen overlays and picking
 * random integers. The overlay routines are coroutines and, being static, must be started through
 * some MonoBehaviour's StartCoroutine. Each overlay routine creates its own GUI object, animates
 * it and destroys it when done, except Fade with destroy false, which leaves the black screen up.
 * The z component of each overlay position sets its draw order among GUI elements.
 */
using UnityEngine;

public class Msc : MonoBehaviour {
	/// <summary>
	/// Mirrors the last value passed to EnableMouseLook.
	/// </summary>
	static public bool cameraFix = true;
	static public bool cameraFix2 = true;

	/// <summary>
	/// Holds the single action cursor, so repeated ShowAction calls reuse it instead of stacking
	/// copies.
	/// </summary>
	static public GameObject actionIndicator;
	static public bool canInteract;

	static public bool pauseMenuMouseLock = false;

	static public void EnableMouseLook (bool enable) {
		// The camera is told to freeze when look is disabled, hence the negation.
		Camera.main.SendMessage("Freeze", !enable);
		
		cameraFix = enable;
	}

	static public void EnableCursorGraph (bool show) {
		Screen.showCursor = show;
	}

	/// <summary>
	/// Looks up the CharacterMotor on the main camera's parent, so the camera must be parented to
	/// the object that carries it.
	/// </summary>
	static public void EnableMovement (bool enable) {
		((CharacterMotor)Camera.main.transform.parent.GetComponent(typeof(CharacterMotor))).canControl = enable;
		
		Debug.Log("Se supone que cambio "+enable);
	}

	static public void KillPlayer () {
		Instantiate(Resources.Load("GUI/Capucha", typeof(GameObject)), new Vector3 (0.5f, 0.5f, 10), Quaternion.identity);
		MapMusic.Atenuar();
	}
	
	static public void KillPlayerByAgent() {
		Camera.main.SendMessage("Hurt", null);
	}

	static public void ShowAction (bool show) {
		// Llaman esta funcion muchas veces y se multiplica el agarrado
		// CameraFix asegura que solo se ejecute una vez por cada desactivacion del CameraLook
		if (cameraFix2 && actionIndicator != null)
			Destroy(actionIndicator.gameObject);
		
		// With show, the indicator is created only if none exists; without show, any existing one
		// is removed.
		if (show) {
			if (actionIndicator == null)
				actionIndicator = (GameObject)Instantiate(Resources.Load("GUI/ActionCursor", typeof(GameObject)), new Vector3 (0.5f, 0.5f, 1), Quaternion.identity);
		}
		else {
			if (actionIndicator != null)
				Destroy(actionIndicator.gameObject);
		}
	}

	static public System.Collections.IEnumerator Fade (int duracion, bool destroy) {
		GameObject vig = (GameObject)Instantiate(Resources.Load("GUI/VignetteBlack", typeof(GameObject)), new Vector3 (0.5f, 0.5f, 102), Quaternion.identity);
		
		// A speed of 1/duracion stretches the clip to duracion times its length; for a one-second
		// clip and duracion 4 the speed is 0.25, so the fade lasts 4 seconds, matching the wait
		// below.
		vig.animation["Fade2Black"].speed = 1f / duracion;
		vig.animation.Play();
		
		yield return new WaitForSeconds (duracion);
		
		// With destroy false, the black overlay stays on screen and the caller is left to remove
		// it.
		if (destroy)
			Destroy (vig);
	}

	static public void EnableInteract (bool enable) {
		canInteract = enable;
		// Blocking interaction also locks the inventory, and allowing it unlocks the inventory.
		Menus.lockInv = !enable;
	}
	
	static public System.Collections.IEnumerator DesFade (int duracion) {
		GameObject vig = (GameObject)Instantiate(Resources.Load("GUI/VignetteBlack", typeof(GameObject)), new Vector3 (0.5f, 0.5f, 10), Quaternion.identity);
	
		// A negative speed that starts from the clip's last frame plays the fade backwards, from
		// black to clear.
		vig.animation["Fade2Black"].speed = 1f / duracion * -1;
		vig.animation["Fade2Black"].time = vig.animation["Fade2Black"].length;
		vig.animation.Play();
		
		yield return new WaitForSeconds (duracion);
		Destroy (vig);
	}
	
	static public System.Collections.IEnumerator ShockFade () {
		GameObject fadeObj = (GameObject)Instantiate(Resources.Load("GUI/ShockFade"), new Vector3 (0.5f, 0.5f, 4), Quaternion.identity);
		
		float alphaBase = 0;
		
		// 151 steps raise the base alpha by 0.0033 each, to about 0.5, while Random.value adds up
		// to 0.3 of flicker per step.
		for (int x = 0; x < 151; x ++) {
			Color color = fadeObj.guiTexture.color;
			color.a = alphaBase + Random.value * 0.3f;
			fadeObj.guiTexture.color = color;
			alphaBase += 0.0033f;
			
			yield return new WaitForFixedUpdate ();
		}
		yield return new WaitForSeconds(0.1f);
		
		// 50 steps of 0.01 take away 0.5, about the base alpha reached above.
		for (int x = 0; x < 50; x ++) {
			Color color = fadeObj.guiTexture.color;
			color.a -= 0.01f;
			fadeObj.guiTexture.color = color;
			
			yield return new WaitForFixedUpdate ();
		}
		
		Destroy (fadeObj);
	}
	
	static public System.Collections.IEnumerator Discharge () {
		GameObject fadeObj = (GameObject)Instantiate(Resources.Load("GUI/ShockFade"), new Vector3 (0.5f, 0.5f, 4), Quaternion.identity);
		
		float alphaBase = 0;
		
		// A shorter version of ShockFade: 10 steps reach a base of 0.25 with up to 0.2 of flicker,
		// then 10 steps of 0.025 remove 0.25.
		for (int x = 0; x < 10; x ++) {
			Color color = fadeObj.guiTexture.color;
			color.a = alphaBase + Random.value * 0.2f;
			fadeObj.guiTexture.color = color;
			alphaBase += 0.025f;
			
			yield return new WaitForFixedUpdate ();
		}
		yield return new WaitForSeconds(0.1f);
		
		for (int x = 0; x < 10; x ++) {
			Color color = fadeObj.guiTexture.color;
			color.a -= 0.025f;
			fadeObj.guiTexture.color = color;
			
			yield return new WaitForFixedUpdate ();
		}
		
		Destroy (fadeObj);
	}
	
	/// <summary>
	/// Starts from the prefab's own alpha and only fades it out, by 0.5 over 50 fixed updates.
	/// </summary>
	static public System.Collections.IEnumerator ShockDeFadeOnly () {
		GameObject fadeObj = (GameObject)Instantiate(Resources.Load("GUI/ShockFade"), new Vector3 (0.5f, 0.5f, 4), Quaternion.identity);
		
		yield return new WaitForSeconds(0.1f);
		
		for (int x = 0; x < 50; x ++) {
			Color color = fadeObj.guiTexture.color;
			color.a -= 0.01f;
			fadeObj.guiTexture.color = color;
			
			yield return new WaitForFixedUpdate ();
		}
		
		Destroy (fadeObj);
	}

	static public int MRandom(int min, int max) 
	{
		// Flooring over a span of max - min + 0.99 makes both ends inclusive; for MRandom(0, 2)
		// the product lies in 0 to 2.99, giving 0, 1 or 2 even when Random.value is 1.
		return (int)(Mathf.Floor(Random.value * (max - min + 0.99f)) + min);
	}
	
	static public void Show2DArray(bool[,] bools, int wid, int hei) 
	{
		for (int i = 0; i < wid; i ++) 
		{
			for (int j = 0; j < hei; j ++)
				Debug.Log(bools[i, j]);
		}
	}
	
	/// <summary>
	/// Leaves the player with no menu open; the inventory flag is set whether or not a menu was
	/// open.
	/// </summary>
	static public void CheckIfMenuOpen() 
	{
		if (Menus.notesMenuOpen)
			NotesMenu.CloseNotesMenu();

		if (GlobalVariables.isGamePaused)
			Menus.HidePauseMenu();
		
		Inventory.exitingLock = true;
	}
	
	/// <summary>
	/// Loads GUI/Ending/picName onto a new GUITexture at screen centre; zPos orders it against
	/// other overlays, and the returned object can be retextured later with UpdateEndingTexture.
	/// </summary>
	static public GameObject CreateEndingTexture(string picName, int zPos) 
	{
		GameObject picture;
		picture = new GameObject();
		
		picture.transform.position = new Vector3(0.5f, 0.5f, zPos);
		picture.transform.localScale = Vector3.zero;
		
		picture.AddComponent(typeof(GUITexture));
	
		picture.guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/" + picName, typeof(Texture2D));
		picture.AddComponent(typeof(FitGUIOnScreen));
		
		return picture;
	}
	
	// Fade to black
	static public System.Collections.IEnumerator ShowEndingBlackTransition() 
	{
		GameObject overlay;
		overlay = new GameObject();
		
		overlay.transform.position = new Vector3(0.5f, 0.5f, 10);
		overlay.transform.localScale = Vector3.zero;
		
		overlay.AddComponent(typeof(GUITexture));
		
		overlay.guiTexture.texture = (Texture2D)Resources.Load("GUI/NotesMenu/PlainBlack", typeof(Texture2D));
		overlay.AddComponent(typeof(FitGUIOnScreen));
		
		Color startColor = overlay.guiTexture.color;
		startColor.a = 0;
		overlay.guiTexture.color = startColor;
		
		// 40 steps of 0.0125 take alpha from 0 to 0.5; after a one-second hold, the second loop
		// takes it back to 0.
		for (int x = 0; x < 40; x ++) 
		{
			yield return new WaitForFixedUpdate();
			Color color = overlay.guiTexture.color;
			color.a += 0.0125f;
			overlay.guiTexture.color = color;
		}
		
		yield return new WaitForSeconds(1);
		
		for (int x = 0; x < 40; x ++) 
		{
			yield return new WaitForFixedUpdate();
			Color color = overlay.guiTexture.color;
			color.a -= 0.0125f;
			overlay.guiTexture.color = color;
		}
		
		Destroy (overlay);
	}
	
	
	// Fade to white
	static public System.Collections.IEnumerator ShowEndingWhiteTransition() 
	{
		GameObject overlay;
		overlay = new GameObject();
		
		overlay.transform.position = new Vector3(0.5f, 0.5f, 10);
		overlay.transform.localScale = Vector3.zero;
		
		overlay.AddComponent(typeof(GUITexture));
		
		overlay.guiTexture.texture = (Texture2D)Resources.Load("GUI/white", typeof(Texture2D));
		overlay.AddComponent(typeof(FitGUIOnScreen));
		
		Color startColor = overlay.guiTexture.color;
		startColor.a = 0;
		overlay.guiTexture.color = startColor;
		
		// Same timing as the black transition: alpha goes from 0 to 0.5, holds for one second,
		// then returns to 0.
		for (int x = 0; x < 40; x ++) 
		{
			yield return new WaitForFixedUpdate();
			Color color = overlay.guiTexture.color;
			color.a += 0.0125f;
			overlay.guiTexture.color = color;
		}
		
		yield return new WaitForSeconds(1);
		
		for (int x = 0; x < 40; x ++) 
		{
			yield return new WaitForFixedUpdate();
			Color color = overlay.guiTexture.color;
			color.a -= 0.0125f;
			overlay.guiTexture.color = color;
		}
		
		Destroy (overlay);
	}
	
	static public void UpdateEndingTexture (string newTexture, GameObject objRef) {
		objRef.guiTexture.texture = (Texture2D)Resources.Load("GUI/Ending/" + newTexture, typeof(Texture2D));
	}
}
