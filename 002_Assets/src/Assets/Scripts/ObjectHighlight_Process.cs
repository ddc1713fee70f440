/*
 * Toggles the shared ObjectHighlights_On flag on each mouse release over the button and persists
 * it through FileIO. The button picks one of four textures from the flag and from hover, and the
 * flag is also logged every frame.
 */
using UnityEngine;


public class ObjectHighlight_Process : MonoBehaviour 
{
	private GUITexture _button;
	public Texture UnSelectedStandardTexture;
	public Texture UnSelectedHighlightedTexture;
	public Texture SelectedStandardTexture;
	public Texture SelectedHighlightedTexture;
	
	public bool Selected;
	
	
	void Start () 
	{
		Selected = GlobalData.Instance.ObjectHighlights_On;
		
		_button = gameObject.guiTexture;
		_button.texture = UnSelectedStandardTexture;
		Rect rect = new Rect(-(Screen.width/76.8f)/2,-(Screen.height/43.2f)/2,(Screen.width/76.8f), (Screen.height/43.2f)); 
		 _button.pixelInset = rect;

	}
	
	void Update () {
		Debug.Log(GlobalData.Instance.ObjectHighlights_On);
		// The flag is read fresh each frame, so changes made elsewhere show too, and after a click
		// the texture for the new state appears on the next frame.
		Selected = GlobalData.Instance.ObjectHighlights_On;
		if (Selected)
		{
			if (_button.HitTest(Input.mousePosition))
			   	{
	    			_button.texture = SelectedHighlightedTexture;
					if(Input.GetMouseButtonUp(0))
			     	{
						GlobalData.Instance.ObjectHighlights_On = !GlobalData.Instance.ObjectHighlights_On;
						FileIO.WriteObjectHighlight();
		     		}
				}
			else
			{
				_button.texture = SelectedStandardTexture;
			}	
		}
		else
		{
			// The off state mirrors the on branch with the unselected textures, and both branches
			// flip and persist the flag the same way.
			if (_button.HitTest(Input.mousePosition))
			   	{
	    			_button.texture = UnSelectedHighlightedTexture;
					if(Input.GetMouseButtonUp(0))
			     	{
						GlobalData.Instance.ObjectHighlights_On = !GlobalData.Instance.ObjectHighlights_On;
						FileIO.WriteObjectHighlight();
		     		}
				}
			else
			{
				 _button.texture = UnSelectedStandardTexture;
			}	
		}
	}
}
