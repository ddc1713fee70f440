/*
 * At scene start, puts the "TrueStory" image for the current GlobalData language onto this
 * object's GUITexture. It loads the image from that language's folder under Resources.
 */
using UnityEngine;

public class TrueStory_StartPopulator : MonoBehaviour {

	// Use this for initialization
	void Start () {
	  // Only six languages are matched. Any other value leaves the GUITexture showing the texture
	  // it was given in the scene.
	  if (GlobalData.Instance.Language == Language.FRENCH)
        {
            Texture texture = Resources.Load("French/TrueStory") as Texture;
            // The texture goes to the GUITexture component on this same GameObject, not to a
            // material. A failed load assigns null, and nothing is shown.
            guiTexture.texture = texture;
        }
        else if (GlobalData.Instance.Language == Language.GERMAN)
        {
            Texture texture = Resources.Load("German/TrueStory") as Texture;
            guiTexture.texture = texture;
        }
        else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
            Texture texture = Resources.Load("Brazilian_Portuguese/TrueStory") as Texture;
            guiTexture.texture = texture;
        }
        else if (GlobalData.Instance.Language == Language.POLISH)
        {
            Texture texture = Resources.Load("Polish/TrueStory") as Texture;
            guiTexture.texture = texture;
        }
        else if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            Texture texture = Resources.Load("Russian/TrueStory") as Texture;
            guiTexture.texture = texture;
        }
        else if (GlobalData.Instance.Language == Language.SPANISH)
        {
            Texture texture = Resources.Load("Spanish/TrueStory") as Texture;
            guiTexture.texture = texture;
        }
	}
}
