/*
 * Sizes the GUITexture's pixel inset to the full screen, centred on its anchor, then shows or
 * hides it once according to StartOn.
 */
using UnityEngine;

public class BackgroundResizer_FullScreen_Adv : MonoBehaviour {
	
	public GUITexture	BackgroundTex;
	public bool 		StartOn;
	
	// Use this for initialization
	void Start () 
	{
		int _screenWidth = Screen.width;
		int _screenHeight = Screen.height;
		Rect _imagePixelDimentions = new Rect(-_screenWidth/2, -_screenHeight/2, _screenWidth, _screenHeight);
		BackgroundTex.pixelInset = _imagePixelDimentions;
		
		BackgroundTex.enabled = StartOn;
	}
}
