/*
 * Sizes a cloud GUITexture from the screen size and moves it right every frame, wrapping x from
 * above 1.2 back to -0.2.
 */
using UnityEngine;

public class Cloud2 : MonoBehaviour {

	public GUITexture CloudTex;
	
	public float Speed;
	
	// Use this for initialization
	void Start () 
	{
		// Same sizing as the leftward cloud: at 1920x1080 the rect is 256 by 32 pixels, offset by
		// (-128, -16) so it centres on the anchor.
		Rect _imagePixelDimentions = new Rect(-
											((float)Screen.width / 3.75f )/4, 
											 -((float)Screen.height / 16.875f) / 4, 
											(((float)Screen.width / 3.75f)/2), 
											(((float)Screen.height / 16.875f) / 2));
		CloudTex.pixelInset = _imagePixelDimentions;
	}
	
	// Update is called once per frame
	void Update () 
	{
		Vector3 _pos = this.transform.position;
		
		_pos.x += Speed * Time.deltaTime;
		
		if ( _pos.x > 1.2f ) _pos.x = -0.2f;
	
		this.transform.position = _pos;
	}
}
