using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Toggle for sound effects, mirrored each frame from GlobalData.SoundSFXOn and saved through
/// FileIO on each click.
/// </summary>
public class SoundFX_Process : MonoBehaviour
{
	//globals
	private GUITexture _button;
	public Texture UnSelectedStandardTexture;
	public Texture UnSelectedHighlightedTexture;
	public Texture SelectedStandardTexture;
	public Texture SelectedHighlightedTexture;
	public bool Selected;

	void Start ()
	{
		// Get whether or not the option was selected from file
		Selected = GlobalData.Instance.SoundSFXOn;
		
		//Get the _button from the GUITexture asset
		_button = gameObject.guiTexture;
		
		// The button is centred on its position. At 1920x1080 it measures 1920/76.8 by 1080/43.2,
		// which is 25x25 pixels.
		Rect inset = new Rect( -((float)Screen.width/76.8f) / 2.0f, -((float)Screen.height/43.2f) / 2.0f, Screen.width/76.8f, Screen.height/43.2f);
		_button.pixelInset = inset;
		
		//Set the default texture of the button with the un-selected texture
		_button.texture = UnSelectedStandardTexture;
	}
	
	/// <summary>
	/// Selected is overwritten here every frame, so setting it in the inspector has no lasting
	/// effect.
	/// </summary>
	void Update ()
	{
		//Get whether or not the option is enabled
		Selected = GlobalData.Instance.SoundSFXOn;
		
		//Determine the states of the button
		
		// Selected State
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
					// The global value is flipped on the release frame only and written straight
					// away. The texture changes on the next Update.
					GlobalData.Instance.SoundSFXOn = !GlobalData.Instance.SoundSFXOn;
					FileIO.WriteSoundFX();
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
					GlobalData.Instance.SoundSFXOn = !GlobalData.Instance.SoundSFXOn;
					FileIO.WriteSoundFX();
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
}
