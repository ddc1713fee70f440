/*
 * Sets the GUITexture's pixel inset to half the screen in each dimension, centred on its anchor;
 * 1920x1080 gives a 960x540 rect at (-480, -270).
 */
using UnityEngine;

public class BackgroundSizer : MonoBehaviour {

	public int	   _screenWidth;
	public int	   _screenHeight;
	public GUITexture BackgroundTex;
	
	void Start () 
	{
		_screenWidth = Screen.width;
		_screenHeight = Screen.height;
		Rect _imagePixelDimentions = new Rect(-_screenWidth/4, -_screenHeight/4, _screenWidth/2, _screenHeight/2);
		BackgroundTex.pixelInset = _imagePixelDimentions;
	}
}
