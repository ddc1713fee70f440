/*
 * Mirrors the left arrow but steps forward through GlobalData.Instance.Resolutions, wrapping from
 * the last entry back to the first. Each click updates both the "WxH" label and InGameResolution.
 * Both arrow scripts reset the shared index in Start, and both find the same value, since they run
 * the same lookup.
 */
using UnityEngine;

public class Resolution_RightArrow_Process : MonoBehaviour
{
	GUITexture _button;
	public Texture UnSelectedStandardTexture;
	public Texture SelectedHighlightedTexture;
	public TextMesh AnswerText;
	public int ResHeight;
	public int ResWidth;
	int _index;
	
	void Start()
	{
		// Stays 0 when the current screen size is not in the list.
		GlobalData.Instance.ResolutionIndex = 0;
		for(int i = 0; i < GlobalData.Instance.Resolutions.Length; i++)
		{
			
			if(GlobalData.Instance.Resolutions[i].width == Screen.width && GlobalData.Instance.Resolutions[i].height == Screen.height)
			{
				GlobalData.Instance.ResolutionIndex = i;
				break;
			}
		}
		AnswerText.text = GlobalData.Instance.Resolutions[GlobalData.Instance.ResolutionIndex].width+"x"+GlobalData.Instance.Resolutions[GlobalData.Instance.ResolutionIndex].height;			
		GlobalData.Instance.InGameResolution = GlobalData.Instance.Resolutions[GlobalData.Instance.ResolutionIndex];
		
		_button = gameObject.guiTexture;
		_button .texture = UnSelectedStandardTexture;
		
		// Size scales with the screen, so the arrow keeps the same share of the screen at any
		// resolution.
		Rect tempRect = new Rect(-(Screen.width/76.8f)/2.0f, -(Screen.height/43.2f)/2.0f, Screen.width/76.8f, Screen.height/43.2f);
		_button .pixelInset = tempRect;
	}
	
	
	void Update()
	{
		if(_button.HitTest(Input.mousePosition))
		{
			_button.texture = SelectedHighlightedTexture;
			if(Input.GetMouseButtonUp(0))
			{
				// Past the end wraps to 0: with 5 resolutions, 4 becomes 0.
				GlobalData.Instance.ResolutionIndex +=1;
				if(GlobalData.Instance.ResolutionIndex >= GlobalData.Instance.Resolutions.Length)
				{
					GlobalData.Instance.ResolutionIndex = 0;
				}
				AnswerText.text = GlobalData.Instance.Resolutions[GlobalData.Instance.ResolutionIndex].width+"x"+GlobalData.Instance.Resolutions[GlobalData.Instance.ResolutionIndex].height;			
				GlobalData.Instance.InGameResolution = GlobalData.Instance.Resolutions[GlobalData.Instance.ResolutionIndex];
			}
		}
		else
		{
			_button .texture = UnSelectedStandardTexture;
		}
	}
}
