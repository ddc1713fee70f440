/*
 * Sets the statistics title texture for the current language and centres it on screen at a size
 * scaled to the screen.
 */
using UnityEngine;

public class Statistics_Text : MonoBehaviour
{
	public GUITexture StatisticsTex = null;
	public Texture StatisticsTextEnglish = null;
	public Texture StatisticsTextFrench = null;
	public Texture StatisticsTextGerman = null;
	public Texture StatisticsTextPorto = null;
	public Texture StatisticsTextPolish = null;
	public Texture StatisticsTextRussian = null;
	public Texture StatisticsTextSpanish = null;

	// Use this for initialization
	void Start ()
	{
        // A language with no branch below leaves whatever texture StatisticsTex already has.
        if (GlobalData.Instance.Language == Language.ENGLISH)
        {
		    StatisticsTex.texture = StatisticsTextEnglish;		
		}
		else if (GlobalData.Instance.Language == Language.FRENCH)
        {
		    StatisticsTex.texture = StatisticsTextFrench;		
		}
		else if (GlobalData.Instance.Language == Language.GERMAN)
        {
		    StatisticsTex.texture = StatisticsTextGerman;		
		}
		else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
		    StatisticsTex.texture = StatisticsTextPorto;		
		}
		else if (GlobalData.Instance.Language == Language.POLISH)
        {
		    StatisticsTex.texture = StatisticsTextPolish;		
		}
		else if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
		    StatisticsTex.texture = StatisticsTextRussian;		
		}
		else if (GlobalData.Instance.Language == Language.SPANISH)
        {
		    StatisticsTex.texture = StatisticsTextSpanish;		
		}
		
		// Width and height scale with the screen, and the negative half-size offsets centre the
		// inset on the object's position: at 1920x1080 the rect is about 409 by 97 pixels,
		// starting at (-205, -49).
		Rect rect = new Rect(-(Screen.width/4.69f)/2, -(Screen.height/11.13f)/2, Screen.width/4.69f, Screen.height/11.13f);
		StatisticsTex.pixelInset = rect;
	}
}
