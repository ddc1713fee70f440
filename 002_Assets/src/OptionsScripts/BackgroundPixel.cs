/*
 * Sizes a background GUITexture once at Start, centring it with offsets of minus half its width
 * and height. Its height is always screen height/1.4, about 771 px at 1080, and its width depends
 * on GlobalData.Instance.Language so longer translations get a wider panel.
 */
using UnityEngine;

public class BackgroundPixel : MonoBehaviour {
	public int _screenWidth;
	public int _screenHeight;
	
	public GUITexture Tex;
	
	// Use this for initialization
	void Start () {
		Tex = this.gameObject.guiTexture;
				
		_screenWidth = Screen.width;
		_screenHeight = Screen.height;
		
		// Background overlay - Make bigger
		Rect OverlayRECT;	
		
		// Make OverlayRECT wider for French
		if(GlobalData.Instance.Language == Language.FRENCH) {
			// French uses width/1.35, about 1422 px at 1920 wide, and width/2.7 is half of that.
			OverlayRECT = new Rect(-((float)Screen.width / 2.7f),-((float)Screen.height / 2.8f),Screen.width / 1.35f,Screen.height / 1.4f);
		}
		
		// German
		else if(GlobalData.Instance.Language == Language.GERMAN) {
			// German, Spanish and Brazilian Portuguese share width/1.7, about 1129 px at 1920
			// wide.
			OverlayRECT = new Rect(-((float)Screen.width / 3.4f),-((float)Screen.height / 2.8f),Screen.width / 1.7f,Screen.height / 1.4f);
		}
		
		// Spanish
		else if(GlobalData.Instance.Language == Language.SPANISH) {
			OverlayRECT = new Rect(-((float)Screen.width / 3.4f),-((float)Screen.height / 2.8f),Screen.width / 1.7f,Screen.height / 1.4f);
		}
		
		// Portuguese
		else if(GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE) {
			OverlayRECT = new Rect(-((float)Screen.width / 3.4f),-((float)Screen.height / 2.8f),Screen.width / 1.7f,Screen.height / 1.4f);
		}
		
		// Polish
		else if(GlobalData.Instance.Language == Language.POLISH) {
			OverlayRECT = new Rect(-((float)Screen.width / 2.7f),-((float)Screen.height / 2.8f),Screen.width / 1.35f,Screen.height / 1.4f);
		}
		
		// English / anything else
		else {    						
			// Half the screen, 960 px at 1920 wide; Russian and any language not listed above land
			// here.
			OverlayRECT = new Rect(-((float)Screen.width / 4f),-((float)Screen.height / 2.8f),Screen.width / 2f,Screen.height / 1.4f);
		}
		
		Tex.pixelInset = OverlayRECT;
	}
}
