/*
 * Shows a localized tutorial screen and waits for input. On any key or Fire1, it fades the screen
 * out, fades in a loading label, marks the build as a demo in GlobalData and loads "Island".
 * Update turns input into _processEnd, which starts ProcessEndScene, and that coroutine enables
 * the label fade that Update then drives.
 */
using UnityEngine;
using System.Collections;

public class DEMO_Tutorial_Logic : MonoBehaviour {
	
	public bool _processEnd = false;
	public GameObject BackgroundTexture;
	
	public GUIText LoadText;
	private Color _loadingColor = new Color(1f, 1f, 1f, 0f);
	private bool _fadeInLoadingText = false;
	private float _alpha = 0f;
	
	
	public GUIText text;

	// Use this for initialization
	void Start () 
	{
		// Only French and German swap in a texture from Resources; other languages keep the
		// assigned one.
		if ( GlobalData.Instance.Language == Language.FRENCH )
		{
			Texture _tex = Resources.Load("Demo/French/TutorialText") as Texture;
			BackgroundTexture.guiTexture.texture = _tex;
		}
		if ( GlobalData.Instance.Language == Language.GERMAN )
		{
			Texture _tex = Resources.Load("Demo/German/TutorialText") as Texture;
			BackgroundTexture.guiTexture.texture = _tex;
		}
		
		_processEnd = false;
		
		// The label starts fully transparent and stays so until ProcessEndScene turns on the fade.
		_loadingColor.a = _alpha;
		LoadText.material.color = _loadingColor;
		LoadText.text = Localization.getLoading();
		
		if ( GlobalData.Instance.Language == Language.FRENCH )
		{
			text.text = "Cliquez pour continuer";
		}
		if ( GlobalData.Instance.Language == Language.GERMAN )
		{
			text.text = "Klicken um fortzufahren";
		}
		
		Screen.showCursor = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if ( Input.anyKeyDown || Input.GetButtonDown("Fire1") )
		{
			_processEnd = true;
		}
		
		if ( _processEnd )
		{
			StartCoroutine ("ProcessEndScene");
		}
		
		if ( _fadeInLoadingText )
		{
			// Alpha rises one unit per second and is clamped at 1, so the label is fully visible
			// about a second after the fade begins.
			_alpha += Time.deltaTime;
			if ( _alpha >= 1f ) _alpha = 1f;
			_loadingColor.a = _alpha;
			LoadText.material.color = _loadingColor;
		}
	}
	
	IEnumerator ProcessEndScene()
	{
		_fadeInLoadingText = true;
		
		// Cleared here so Update does not start another copy on the next frame unless new input
		// arrives.
		_processEnd = false;

		Destroy (GameObject.Find("ContinueText_LEFT"));
		Destroy (GameObject.Find("ContinueText_RIGHT"));
		Destroy (GameObject.Find("XBOX_A"));
		iTween.FadeTo(BackgroundTexture, 0f, 2f);
		// Waits slightly past the 2-second fade before switching scenes.
		yield return new WaitForSeconds(2.2f);

		GlobalData.Instance.ThisBuildIsADemo = true;
		Application.LoadLevel("Island");
	}
	
	
}
