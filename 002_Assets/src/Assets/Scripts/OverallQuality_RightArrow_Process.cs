/*
 * Steps the overall quality setting up through the values 1 to 4, labelled Low, Medium, Normal and
 * Superb, on each mouse release over the button, wrapping from 4 back to 1. The shared GlobalData
 * index, derived in Start from the stored setting, keeps this arrow and its left-hand partner in
 * step. Each step stores the value, persists it through FileIO and relabels AnswerText, and Update
 * swaps textures on hover.
 */
using UnityEngine;


public class OverallQuality_RightArrow_Process : MonoBehaviour 
{
	private GUITexture _button;
	public Texture UnSelectedStandardTexture;
	public Texture SelectedHighlightedTexture;
	public TextMesh AnswerText;
	public int Value;
	void Start () 
	{
		Value = GlobalData.Instance.OverallQualitySetting;
		
		// A stored setting outside 1 to 4 shows as index 2 with the Normal label, and the stored
		// value stays unchanged until a click.
		if(Value==1)
		{
			GlobalData.Instance.OverallQuality_Index=0 ;
			AnswerText.text = Localization.getLow();
		}
		else if(Value==2)
		{
			GlobalData.Instance.OverallQuality_Index=1 ;
			AnswerText.text = Localization.getMedium();
		}
		else if(Value==3)
		{
			GlobalData.Instance.OverallQuality_Index=2 ;
			AnswerText.text = Localization.getNormal();
		}
		else if(Value==4)
		{
			GlobalData.Instance.OverallQuality_Index=3 ;
			AnswerText.text = Localization.getSuperb();
		}
		else
		{
			GlobalData.Instance.OverallQuality_Index=2 ;
			AnswerText.text = Localization.getNormal();
		}
		
		_button = gameObject.guiTexture;
		_button.texture = UnSelectedStandardTexture;
		// The box is Screen.width/76.8 by Screen.height/43.2 pixels, centred on the object.
		Rect rect = new Rect(-(Screen.width/76.8f)/2,-(Screen.height/43.2f)/2,(Screen.width/76.8f), (Screen.height/43.2f)); 
		 _button.pixelInset = rect;

	}
	

	void Update () 
	{
		Value = GlobalData.Instance.OverallQualitySetting;
		if (_button.HitTest(Input.mousePosition))
		   	{
	    		_button.texture = SelectedHighlightedTexture;
				if(Input.GetMouseButtonUp(0))
		     	{
					GlobalData.Instance.OverallQuality_Index++;
					// Stepping up from index 3 gives 4, which wraps to 0, so the setting becomes 1
					// with the Low label.
					if(GlobalData.Instance.OverallQuality_Index>3)
					{
						GlobalData.Instance.OverallQuality_Index=0;
					}
					
					if(GlobalData.Instance.OverallQuality_Index==0)
					{
						GlobalData.Instance.OverallQualitySetting=1;
						FileIO.WriteOverallQualitySetting();
						AnswerText.text = Localization.getLow();
					}
					else if(GlobalData.Instance.OverallQuality_Index==1)
					{
						GlobalData.Instance.OverallQualitySetting=2;
						FileIO.WriteOverallQualitySetting();
						AnswerText.text = Localization.getMedium();
					}
					else if(GlobalData.Instance.OverallQuality_Index==2)
					{
						GlobalData.Instance.OverallQualitySetting=3;
						FileIO.WriteOverallQualitySetting();
						AnswerText.text = Localization.getNormal();
					}
					else if(GlobalData.Instance.OverallQuality_Index==3)
					{
						GlobalData.Instance.OverallQualitySetting=4;
						FileIO.WriteOverallQualitySetting();
						AnswerText.text = Localization.getSuperb();
					}
					
	     		}
			}
		else
			{
				 _button.texture = UnSelectedStandardTexture;
			}
	}
}
