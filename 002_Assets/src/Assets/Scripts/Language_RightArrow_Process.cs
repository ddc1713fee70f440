/*
 * Cycles the shared language index forward on each mouse release over the button, wrapping past
 * the last Language name back to zero, and writes the matching native-language name into
 * AnswerText. Start sizes the GUITexture to a screen-proportional box, and Update swaps between
 * the normal and highlighted textures by hover each frame.
 */
using UnityEngine;


public class Language_RightArrow_Process : MonoBehaviour 
{
	private GUITexture _button;
	public Texture UnSelectedStandardTexture;
	public Texture SelectedHighlightedTexture;
	public TextMesh AnswerText;
	public Language Value;
	
	void Start () 
	{
		Value= GlobalData.Instance.Language;
		
		_button = gameObject.guiTexture;
		_button.texture = UnSelectedStandardTexture;
		// The box is Screen.width/76.8 by Screen.height/43.2 pixels, so 1920x1080 gives 25x25, and
		// the negative half offsets centre it on the object's position.
		Rect rect = new Rect(-(Screen.width/76.8f)/2,-(Screen.height/43.2f)/2,(Screen.width/76.8f), (Screen.height/43.2f)); 
		 _button.pixelInset = rect;

	}
	

	void Update () 
	{
		if (_button.HitTest(Input.mousePosition))
		   	{
	    		_button.texture = SelectedHighlightedTexture;
				if(Input.GetMouseButtonUp(0))
		     	{
					GlobalData.Instance.LanguageIndex++;
					
					// An index past the last enum name wraps to 0, so repeated clicks cycle
					// through every index of Language.
					if(GlobalData.Instance.LanguageIndex>System.Enum.GetNames(typeof(Language)).Length-1)
					{
						GlobalData.Instance.LanguageIndex=0;
					}
					
					AnswerText.fontSize=0;
					
					string languageName = "";
					// An index that matches none of these cases leaves the label empty.
					if(GlobalData.Instance.LanguageIndex == (int)Language.ENGLISH)
					{
						languageName="English";
					}
					else if(GlobalData.Instance.LanguageIndex == (int)Language.FRENCH)
					{
						languageName="Français";
					}
					else if(GlobalData.Instance.LanguageIndex == (int)Language.GERMAN)
					{
						languageName="Deutsch";
					}
					else if(GlobalData.Instance.LanguageIndex == (int)Language.SPANISH)
					{
						languageName="Español"; 
					} 
					else if(GlobalData.Instance.LanguageIndex == (int)Language.POLISH)
					{
						languageName="Polski";
					}
					else if(GlobalData.Instance.LanguageIndex == (int)Language.RUSSIAN)
					{
						languageName="Русский";
					}
					else if(GlobalData.Instance.LanguageIndex == (int)Language.BRAZILIAN_PORTUGUESE)
					{
						languageName="Português\nbrasileiro";
					}
					
					AnswerText.text=languageName;
					
	     		}
			}
		else
			{
				 _button.texture = UnSelectedStandardTexture;
			}
	}
}
