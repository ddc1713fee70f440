/*
 * Picks the settings heading image that matches the language chosen in GlobalData, and sizes it in
 * proportion to the current screen once the object starts.
 */
using System.Xml.Serialization;
using UnityEngine;

public class SettingsText : MonoBehaviour
{
	//globals
	public int _screenWidth;
	public int _screenHeight;
	
	public GUITexture SettingsTex;
	public Texture SettingsTextEnglish;
	public Texture SettingsTextFrench;
	public Texture SettingsTextGerman;
	public Texture SettingsTextPorto;
	public Texture SettingsTextPolish;
	public Texture SettingsTextRussian;
	public Texture SettingsTextSpanish;
	
	/// <summary>
	/// If the language matches none of the seven cases, the texture keeps whatever it held before
	/// Start ran.
	/// </summary>
	void Start ()
	{
		// Set the texture depending on the language that was selected in the language menu
		if(GlobalData.Instance.Language == Language.ENGLISH)
		{
			SettingsTex.texture = SettingsTextEnglish;
		}
		else if(GlobalData.Instance.Language == Language.FRENCH)
		{
			SettingsTex.texture = SettingsTextFrench;
		} 
		else if(GlobalData.Instance.Language == Language.GERMAN)
		{
			SettingsTex.texture = SettingsTextGerman;
		} 
		else if(GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
		{
			SettingsTex.texture = SettingsTextPorto;
		} 
		else if(GlobalData.Instance.Language == Language.POLISH)
		{
			SettingsTex.texture = SettingsTextPolish;
		} 
		else if(GlobalData.Instance.Language == Language.RUSSIAN)
		{
			SettingsTex.texture = SettingsTextRussian;
		} 
		else if(GlobalData.Instance.Language == Language.SPANISH)
		{
			SettingsTex.texture = SettingsTextSpanish;
		}
		
		// Set the size of the GUI texture depending on the screen width and height
		_screenWidth = Screen.width;
		_screenHeight = Screen.height;
		// Width is Screen.width/4.69 and height is Screen.height/11.13, with x and y set to minus
		// half of each so the image is centred on its position; at 1920x1080 that is about 409 by
		// 97 pixels at -205, -49.
		Rect inset = new Rect( -((float)Screen.width/4.69f) / 2.0f, -((float)Screen.height/11.13f) / 2.0f,  Screen.width/4.69f, Screen.height/11.13f);
		SettingsTex.pixelInset = inset;
	}

}
