/*
 * Fits the GUITexture to the screen height while keeping the texture's aspect ratio, with its left
 * edge on the anchor and its height centred on it.
 */
using UnityEngine;

public class BackgroundResizer_HeightOnly : MonoBehaviour {

	public GUITexture	BackgroundTex;
	public bool 		StartOn;
	
	// Use this for initialization
	void Start () 
	{
		int _screenWidth = Screen.width;
		int _screenHeight = Screen.height;
		
		float heightWidthRatio = (float)BackgroundTex.texture.height / (float)BackgroundTex.texture.width;
		
		float height, width;
		
		height = width = 0;
		
		// Textures at least as tall as the screen shrink to screen height: a 2048x1024 texture on
		// a 1080-high screen gives ratio 0.5 and width 2160. Smaller textures keep their own size.
		if ( BackgroundTex.texture.height >= _screenHeight )
		{
			height = _screenHeight;
			width = _screenHeight / heightWidthRatio;
		}
		else
		{
			height = BackgroundTex.texture.height;
			width = BackgroundTex.texture.width;
		}
		
		Rect _imagePixelDimentions = new Rect(0, -(height/2), width, height);
		BackgroundTex.pixelInset = _imagePixelDimentions;
		
		BackgroundTex.enabled = StartOn;
	}
}
