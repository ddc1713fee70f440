/*
 * Steps the object clipping distance up through four presets, 30, 40, 55 and 70, on each mouse
 * release over the button, wrapping from the last preset back to the first. The preset position
 * sits in GlobalData's shared index, which Start sets from the stored distance, so this arrow and
 * its left-hand partner step from the same point. Each step stores the new distance, persists it
 * through FileIO and relabels AnswerText, and Update swaps textures by hover.
 */
using UnityEngine;


public class ObjectClipping_Distance_RightArrow_Process : MonoBehaviour 
{
	private GUITexture _button;
	public Texture UnSelectedStandardTexture;
	public Texture SelectedHighlightedTexture;
	public TextMesh AnswerText;
	public int Value;
	void Start () 
	{
		Value = GlobalData.Instance.ObjectClippingDistance;
		
		// A stored distance that is not one of the presets is shown as index 2 with the Normal
		// label, and the stored value stays as it is until a click.
		if(Value==30)
		{
			GlobalData.Instance.ObjectClipping_Distance_Index=0 ;
			AnswerText.text = Localization.getClose();
		}
		else if(Value==40)
		{
			GlobalData.Instance.ObjectClipping_Distance_Index=1 ;
			AnswerText.text = Localization.getMedium();
		}
		else if(Value==55)
		{
			GlobalData.Instance.ObjectClipping_Distance_Index=2 ;
			AnswerText.text = Localization.getNormal();
		}
		else if(Value==70)
		{
			GlobalData.Instance.ObjectClipping_Distance_Index=3 ;
			AnswerText.text = Localization.getFar();
		}
		else
		{
			GlobalData.Instance.ObjectClipping_Distance_Index=2 ;
			AnswerText.text = Localization.getNormal();
		}
		
		_button = gameObject.guiTexture;
		_button.texture = UnSelectedStandardTexture;
		// The box is Screen.width/76.8 by Screen.height/43.2 pixels, so 1920x1080 gives 25x25,
		// centred on the object.
		Rect rect = new Rect(-(Screen.width/76.8f)/2,-(Screen.height/43.2f)/2,(Screen.width/76.8f), (Screen.height/43.2f)); 
		 _button.pixelInset = rect;

	}
	

	void Update () 
	{
		Value = GlobalData.Instance.ObjectClippingDistance;
		if (_button.HitTest(Input.mousePosition))
		   	{
	    		_button.texture = SelectedHighlightedTexture;
				if(Input.GetMouseButtonUp(0))
		     	{
					GlobalData.Instance.ObjectClipping_Distance_Index++;
					// Stepping up from index 3 gives 4, which wraps to 0, so the next write is 30
					// with the Close label.
					if(GlobalData.Instance.ObjectClipping_Distance_Index>3)
					{
						GlobalData.Instance.ObjectClipping_Distance_Index=0;
					}
					
					if(GlobalData.Instance.ObjectClipping_Distance_Index==0)
					{
						GlobalData.Instance.ObjectClippingDistance=30;
						FileIO.WriteObjectClippingDistance();
						AnswerText.text = Localization.getClose();
					}
					else if(GlobalData.Instance.ObjectClipping_Distance_Index==1)
					{
						GlobalData.Instance.ObjectClippingDistance=40;
						FileIO.WriteObjectClippingDistance();
						AnswerText.text = Localization.getMedium();
					}
					else if(GlobalData.Instance.ObjectClipping_Distance_Index==2)
					{
						GlobalData.Instance.ObjectClippingDistance=55;
						FileIO.WriteObjectClippingDistance();
						AnswerText.text = Localization.getNormal();
					}
					else if(GlobalData.Instance.ObjectClipping_Distance_Index==3)
					{
						GlobalData.Instance.ObjectClippingDistance=70;
						FileIO.WriteObjectClippingDistance();
						AnswerText.text = Localization.getFar();
					}
					
	     		}
			}
		else
			{
				 _button.texture = UnSelectedStandardTexture;
			}
	}
}
