/*
 * Shows a localized end screen. On a left-click release or Fire1, it removes the prompt objects,
 * fades the background out, shows the cursor again and loads "Main Menu".
 */
using UnityEngine;
using System.Collections;

public class PREVIEW_Greenlight : MonoBehaviour {

	public bool _processEnd = false;
	public GameObject BackgroundTexture;
	
	
	public GUIText text;

	// Use this for initialization
	void Start () 
	{
		// Only French and German replace the background texture and the prompt text; other
		// languages keep the scene's defaults.
		if ( GlobalData.Instance.Language == Language.FRENCH )
		{
			Texture _tex = Resources.Load("Demo/French/GreenlightText") as Texture;
			BackgroundTexture.guiTexture.texture = _tex;
		}
		if ( GlobalData.Instance.Language == Language.GERMAN )
		{
			Texture _tex = Resources.Load("Demo/German/GreenlightText") as Texture;
			BackgroundTexture.guiTexture.texture = _tex;
		}
		
		_processEnd = false;

		if ( GlobalData.Instance.Language == Language.FRENCH )
		{
			text.text = "Cliquez pour revenir au menu principal";
		}
		if ( GlobalData.Instance.Language == Language.GERMAN )
		{
			text.text = "Klicke, um ins Hauptmenü zurückzukehren";
		}

		Screen.showCursor = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if ( Input.GetMouseButtonUp(0) || Input.GetButtonDown("Fire1") )
		{
			_processEnd = true;
		}
		
		if ( _processEnd )
		{
			// ProcessEndScene clears _processEnd on its first step, so each input starts it only
			// once.
			StartCoroutine ("ProcessEndScene");
		}
	}
	
	
	IEnumerator ProcessEndScene()
	{		
		_processEnd = false;
		
		Destroy (GameObject.Find("ContinueText_LEFT"));
		Destroy (GameObject.Find("ContinueText_RIGHT"));
		Destroy (GameObject.Find("XBOX_A"));
		iTween.FadeTo(BackgroundTexture, 0f, 2f);
		// Waits slightly longer than the 2-second fade so the fade completes before the scene
		// changes.
		yield return new WaitForSeconds(2.2f);
		Screen.showCursor = true;
		Application.LoadLevel("Main Menu");
	}
	
}
