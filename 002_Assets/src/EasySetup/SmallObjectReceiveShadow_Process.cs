using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Toggle for small objects receiving shadows. It depends on Gfx_SmallObject_On and is kept in step
/// with GlobalData every frame.
/// </summary>
public class SmallObjectReceiveShadow_Process : MonoBehaviour
{
	//globals
	private GUITexture _button;
	public Texture UnSelectedStandardTexture;
	public Texture UnSelectedHighlightedTexture;
	public Texture SelectedStandardTexture;
	public Texture SelectedHighlightedTexture;
	public bool Selected;
	public GameObject CorrespondingText;
	
	void Start ()
	{
		// Get the button state
		Selected = GlobalData.Instance.Gfx_SmallObjects_Receive_On;
		
		//Get the _button from the GUITexture asset
		_button = gameObject.guiTexture;
		
		// Centred button sized from the screen: Screen.width/76.8 by Screen.height/43.2, which
		// gives 25x25 pixels at 1920x1080.
		Rect inset = new Rect( -((float)Screen.width/76.8f) / 2.0f, -((float)Screen.height/43.2f) / 2.0f, Screen.width/76.8f, Screen.height/43.2f);
		_button.pixelInset = inset;
		
		//Set the default texture of the button with the un-selected texture
		_button.texture = UnSelectedStandardTexture;
	}
	
	void Update ()
	{
		// Re-read each frame so the textures reflect the global value, even after it is forced off
		// below.
		Selected = GlobalData.Instance.Gfx_SmallObjects_Receive_On;
		
		// Ensure this is only available if small objects are turned on.
		if(GlobalData.Instance.Gfx_SmallObject_On == true)
		{
			// The usable state still draws the button at half alpha. The label goes fully white.
			Color c = new Color(1.0f, 1.0f, 1.0f, 0.5f);
			_button.color = c;
			
			// enable the text
			CorrespondingText.renderer.material.color = Color.white;
			
			//Get whether or not the option is enabled
			if (Selected == true)
			{
				// Highlighted Selected State
				if (_button.HitTest(Input.mousePosition) == true)
				{
					//Set the texture of the _button with the selected highlighted texture
					_button.texture = SelectedHighlightedTexture;	
					
					// If the button is clicked, select or deselect the button and write to file
					if (Input.GetMouseButtonUp(0))
					{
						// Flipping the global and saving through FileIO happens on mouse release
						// only. Selected, and with it the texture, catches up next frame.
						GlobalData.Instance.Gfx_SmallObjects_Receive_On = !GlobalData.Instance.Gfx_SmallObjects_Receive_On;
						FileIO.WriteSmallObjectReceiveShadows();
					}
				}
				// Standard Selected State
				else
				{
					//Set the texture of the _button with the selected standard texture
					_button.texture = SelectedStandardTexture;
				}
			}
			// Unselected State
			else
			{
				// Highlighted Unselected State
				if (_button.HitTest(Input.mousePosition) == true)
				{
					//Set the texture of the _button with the standard unselected highlighted texture
					_button.texture = UnSelectedHighlightedTexture;
					
					// If the button is clicked, select or deselect the button and write to file
					if (Input.GetMouseButtonUp(0))
					{
						GlobalData.Instance.Gfx_SmallObjects_Receive_On = !GlobalData.Instance.Gfx_SmallObjects_Receive_On;
						FileIO.WriteSmallObjectReceiveShadows();
					}
				}
				// Standard Unselected State
				else
				{
					//Set the texture of the _button with the standard unselected
					_button.texture = UnSelectedStandardTexture;
				}
			}
		}
		else
		{
			// While small objects are off, the button and label fade to alpha 0.1. The flag is
			// cleared every frame without a FileIO call, so the stored setting is left as it was.
			Color c = new Color(1.0f, 1.0f, 1.0f, 0.1f);
			_button.color = c;
			
			// disable the text
			CorrespondingText.renderer.material.color = c;
			
			// disable objects related to this option
			GlobalData.Instance.Gfx_SmallObjects_Receive_On = false;
		}
	}
}
