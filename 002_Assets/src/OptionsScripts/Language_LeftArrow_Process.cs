/*
 * Left arrow for language. A mouse release over the button steps GlobalData.Instance.LanguageIndex
 * back by one, wrapping from the first language to the last, and writes that language's own name
 * into AnswerText. The wrap uses the count of Language names, so it relies on the enum's values
 * running from 0 upward with no gaps.
 */
using UnityEngine;

public class Language_LeftArrow_Process : MonoBehaviour {

	private GUITexture _button;
	public Texture UnSelectedStandardTexture;
	public Texture SelectedHighlightedTexture;
	public TextMesh AnswerText;
	public Language Value;
	
	// Use this for initialization
	void Start () {
		Value = GlobalData.Instance.Language;
		
		_button = this.gameObject.guiTexture;				
		_button.texture = UnSelectedStandardTexture;		// Standard
		
		// Cut texture to appear as small square	
		Rect squareRECT = new Rect(-(Screen.width / 76.8f) / 2, -(Screen.height / 43.2f) / 2, Screen.width / 76.8f, Screen.height / 43.2f);
		_button.pixelInset = squareRECT;
	}
	
	// Update is called once per frame
	void Update () {
		if(_button.HitTest(Input.mousePosition)) {
			_button.texture = SelectedHighlightedTexture;
			
			if(Input.GetMouseButtonUp(0)) {
				GlobalData.Instance.LanguageIndex--;
				if(GlobalData.Instance.LanguageIndex < 0) {
					// Example: index 0 becomes -1 and is replaced by the last index, one less than
					// the number of Language members.
					GlobalData.Instance.LanguageIndex = System.Enum.GetNames(typeof(Language)).Length - 1;
				}
				
				// A TextMesh font size of 0 means the font's default size is used.
				AnswerText.fontSize = 0;
				
				// Stays empty, which blanks the label, if the index matches none of the languages
				// below.
				string languageName = System.String.Empty;				
				
				if(GlobalData.Instance.LanguageIndex == (int)Language.ENGLISH) {
					languageName = "English";
				}
				
				if(GlobalData.Instance.LanguageIndex == (int)Language.FRENCH) {
					languageName = "Français";
				}
				
				if(GlobalData.Instance.LanguageIndex == (int)Language.GERMAN) {
					languageName = "Deutsch";
				}
				
				if(GlobalData.Instance.LanguageIndex == (int)Language.SPANISH) {
					languageName = "Español";
				}
				
				if(GlobalData.Instance.LanguageIndex == (int)Language.POLISH) {
					languageName = "Polski";
				}
				
				if(GlobalData.Instance.LanguageIndex == (int)Language.RUSSIAN) {
					languageName = "Русский";
				}
				
				if(GlobalData.Instance.LanguageIndex == (int)Language.BRAZILIAN_PORTUGUESE) {
					// The line break splits the longest name over two lines.
					languageName = "Português\nbrasileiro";
				}				
								
				AnswerText.text = "" + languageName;
			}
		}
			
		else {
			_button.texture = UnSelectedStandardTexture;				
		}
	}
}
