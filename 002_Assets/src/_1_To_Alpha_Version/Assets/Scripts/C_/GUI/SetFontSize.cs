/*
 * Shrinks this TextMesh horizontally on screens narrower than 1920 pixels when the global language
 * is one of the seven listed. The y scale stays 3, and wider screens keep the scale set on the
 * object.
 */
using UnityEngine;

public class SetFontSize : MonoBehaviour {

    public int FrenchSize16;
    public int GermanSize16;
    public int RussianSize16;
    public int SpanishSize16;
    public int PolishSize16;
    public int BrazilSize16;
	// Use this for initialization
	void Start () {
	
		TextMesh myText = GetComponent<TextMesh>();

        if (GlobalData.Instance.Language == Language.FRENCH ||
            GlobalData.Instance.Language == Language.ENGLISH ||
            GlobalData.Instance.Language == Language.GERMAN ||
            GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE ||
            GlobalData.Instance.Language == Language.POLISH ||
            GlobalData.Instance.Language == Language.SPANISH ||
            GlobalData.Instance.Language == Language.RUSSIAN)
        {
            // Check resolution
            if (Screen.width < 1920)
            {
                // The factor is width/1920 times a multiplier that grows as the width falls: 1280
                // gives 0.7, 1100 gives 1100/1920*1.5 ≈ 0.86, and 800 gives 800/1920*1.85 ≈ 0.77.
                // Only this first formula can exceed 1 (above about 1829 pixels), hence the cap.
                float scale = ((float)Screen.width / 1920.0f) * 1.05f;

                if (scale > 1)
                {
                    scale = 1;
                }

                if (Screen.width < 1152)
                {
                    scale = ((float)Screen.width / 1920.0f) * 1.5f;
                }

                // Checking old low is this works on netbook
                if (Screen.width < 1024)
                {
                    scale = ((float)Screen.width / 1920.0f) * 1.85f;
                }
                this.transform.localScale = new Vector3(3.0f * scale, 3.0f, 1);
            }
        }
	}
	
}
