/*
 * Sets the GUITexture's inset to the texture's own pixel size, centred on its anchor. The texture
 * is hidden during setup and shown again only when StartOn is set.
 */
using UnityEngine;

public class BackgroundSizer_Advanced : MonoBehaviour {

	public int	   	 	   _screenWidth;
	public int	   	 	   _screenHeight;
	public GUITexture 		BackgroundTex;
	public bool 	  		StartOn;
	
	void Awake () 
	{
		BackgroundTex.enabled = false;
		
		_screenWidth = Screen.width;
		_screenHeight = Screen.height;
		
		int widthOfImage = BackgroundTex.texture.width;
		int heightOfImage = BackgroundTex.texture.height;
		
		float ratioX = (float)_screenWidth / (float)widthOfImage;
		float ratioY = (float)_screenHeight / (float)heightOfImage;
		
		// Dividing the screen size by the screen-to-texture ratio gives back the texture size. For
		// a 1024-wide texture on a 1920 screen, ratioX = 1.875, so the width is 1920/1.875 = 1024
		// at x -512.
		Rect _imagePixelDimentions = new Rect(-_screenWidth/ratioX/2, -_screenHeight/ratioY/2, _screenWidth/ratioX, _screenHeight/ratioY);
		BackgroundTex.pixelInset = _imagePixelDimentions;
		
		if ( StartOn )
		{
			BackgroundTex.enabled = true;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
