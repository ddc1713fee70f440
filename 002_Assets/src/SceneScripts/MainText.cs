/*
 * Sizes two centred GUITextures in proportion to the screen once at Start. At 1920x1080
 * MontaguesTex gets about 828x124 px and MountTex about 617x208 px.
 */
using UnityEngine;

public class MainText : MonoBehaviour {

	public int _screenWidth;
	public int _screenHeight;
	
	public GUITexture MontaguesTex;
	public GUITexture MountTex;
	
	// Use this for initialization
	void Start () {
		_screenWidth = Screen.width;
		_screenHeight = Screen.height;
		
		Rect MontaguesRECT = new Rect(-(Screen.width / 2.32f) / 2, -(Screen.height / 8.69f) / 2, Screen.width / 2.32f, Screen.height / 8.69f);
		Rect MountRECT = new Rect(-(Screen.width / 3.11f) / 2, -(Screen.height / 5.19f) / 2, Screen.width / 3.11f, Screen.height / 5.19f);
		 
		MontaguesTex.pixelInset = MontaguesRECT;
        MountTex.pixelInset = MountRECT;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
