/*
 * Stretches the GUITexture's pixel inset to fill the screen, centred on its anchor, then hides it
 * so it shows only if other code enables it.
 */
using UnityEngine;

public class BackgroundResizer_FullScreen : MonoBehaviour 
{
	public int 			_screenWidth;
	public int 			_screenHeight;
	public GUITexture	BackgroundTex;
	
	// Use this for initialization
	void Start () 
	{
		_screenWidth = Screen.width;
		_screenHeight = Screen.height;
		Rect _imagePixelDimentions = new Rect(-_screenWidth/2, -_screenHeight/2, _screenWidth, _screenHeight);
		BackgroundTex.pixelInset = _imagePixelDimentions;
		
		BackgroundTex.enabled = false;
	}
}
