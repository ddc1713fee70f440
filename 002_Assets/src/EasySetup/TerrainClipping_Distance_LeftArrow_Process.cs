/*
 * Steps the terrain clipping distance backward through four fixed values (100, 120, 140, 160) on
 * each click, wrapping from the first to the last, and shows the matching localized label. The
 * list position is kept in GlobalData.Instance.TerrainClipping_Distance_Index, which the
 * right-arrow script also changes, so both arrows move along one list. Start rebuilds that index
 * from the stored distance, and each click sets and saves the new distance through FileIO.
 */
using System.Xml.Serialization;
using UnityEngine;

public class TerrainClipping_Distance_LeftArrow_Process : MonoBehaviour
{	
	//globals
	private GUITexture _button;
	public Texture UnSelectedStandardTexture;
	public Texture SelectedHighlightedTexture;
	public TextMesh AnswerText;
	public int Value;
	
	void Start ()
	{
		// Get the current clipping distance
		Value = GlobalData.Instance.TerrainClippingDistance; 
		
		// Maps the stored distance to its list position. Any other value, such as 130, falls
		// through to index 2 and the Normal label, and the distance itself stays unchanged until a
		// click.
		if(Value == 100)
		{
			GlobalData.Instance.TerrainClipping_Distance_Index = 0;
			AnswerText.text = Localization.getClose();
		}
		else if(Value == 120)
		{
			GlobalData.Instance.TerrainClipping_Distance_Index = 1;
			AnswerText.text = Localization.getMedium();
		}
		else if(Value == 140)
		{
			GlobalData.Instance.TerrainClipping_Distance_Index = 2;
			AnswerText.text = Localization.getNormal();
		}
		else if(Value == 160)
		{
			GlobalData.Instance.TerrainClipping_Distance_Index = 3;
			AnswerText.text = Localization.getFar();
		}
		else
		{
			GlobalData.Instance.TerrainClipping_Distance_Index = 2;
			AnswerText.text = Localization.getNormal();
		}
		
		//Get the _button from the GUITexture asset
		_button = gameObject.guiTexture;
		
		// Sizes the button to a fixed share of the screen and offsets it by half that size so it
		// is centred; at 1920x1080 this gives 25 by 25 pixels at -12.5, -12.5.
		Rect inset = new Rect( -((float)Screen.width/76.8f) / 2.0f, -((float)Screen.height/43.2f) / 2.0f, Screen.width/76.8f, Screen.height/43.2f);
		_button.pixelInset = inset;
		
		//Set the default texture of the button with the un-selected texture
		_button.texture = UnSelectedStandardTexture;
	}
	
	void Update ()
	{
		Value = GlobalData.Instance.TerrainClippingDistance; 
		
		// Highlighted State
		if (_button.HitTest(Input.mousePosition) == true)
		{
			_button.texture = SelectedHighlightedTexture;	
			
			// If the button is clicked, step to the previous distance and write to file
			if (Input.GetMouseButtonUp(0))
			{
				// Releasing the left mouse button over the arrow moves one step back. From index 0
				// the decrement gives -1, which the check below turns into 3, so the distance goes
				// from 100 to 160.
				GlobalData.Instance.TerrainClipping_Distance_Index--;

				if(GlobalData.Instance.TerrainClipping_Distance_Index < 0)
				{
					GlobalData.Instance.TerrainClipping_Distance_Index = 3;
				}
				
				if(GlobalData.Instance.TerrainClipping_Distance_Index == 0)
				{
					GlobalData.Instance.TerrainClippingDistance = 100;
					FileIO.WriteTerrainClippingDistance();
					AnswerText.text = Localization.getClose();
				}
				else if(GlobalData.Instance.TerrainClipping_Distance_Index == 1)
				{
					GlobalData.Instance.TerrainClippingDistance = 120;
					FileIO.WriteTerrainClippingDistance();
					AnswerText.text = Localization.getMedium();
				}
				else if(GlobalData.Instance.TerrainClipping_Distance_Index == 2)
				{
					GlobalData.Instance.TerrainClippingDistance = 140;
					FileIO.WriteTerrainClippingDistance();
					AnswerText.text = Localization.getNormal();
				}
				else if(GlobalData.Instance.TerrainClipping_Distance_Index == 3)
				{
					GlobalData.Instance.TerrainClippingDistance = 160;
					FileIO.WriteTerrainClippingDistance();
					AnswerText.text = Localization.getFar();
				}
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
