/*
 * Start sizes this object's GUITexture to a screen-proportional box centred on its position.
 * Update does nothing, so the button shows its initial texture and reacts to no clicks.
 */
using UnityEngine;


public class Narration_Process : MonoBehaviour 
{
	private GUITexture _button;
	public Texture UnSelectedStandardTexture;
	public Texture UnSelectedHighlightedTexture;
	public Texture SelectedStandardTexture;
	public Texture SelectedHighlightedTexture;
	
	public bool Selected;
	
	
	void Start () 
	{
		
		
		_button = gameObject.guiTexture;
		Rect rect = new Rect(-(Screen.width/76.8f)/2,-(Screen.height/43.2f)/2,(Screen.width/76.8f), (Screen.height/43.2f)); 
		 _button.pixelInset = rect;

	}
	
	void Update () {
		
	}
}
