using UnityEngine;

public class TrueStory_StartPopulator : MonoBehaviour {

	// Use this for initialization
	void Start () {
	  if (GlobalData.Instance.Language == Language.FRENCH)
        {
            Texture tripuzzlebook = Resources.Load("French/TrueStory") as Texture;
            guiTexture.texture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.GERMAN)
        {
            Texture tripuzzlebook = Resources.Load("German/TrueStory") as Texture;
            guiTexture.texture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
            Texture tripuzzlebook = Resources.Load("Brazilian_Portuguese/TrueStory") as Texture;
            guiTexture.texture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.POLISH)
        {
            Texture tripuzzlebook = Resources.Load("Polish/TrueStory") as Texture;
            guiTexture.texture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            Texture tripuzzlebook = Resources.Load("Russian/TrueStory") as Texture;
            guiTexture.texture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.SPANISH)
        {
            Texture tripuzzlebook = Resources.Load("Spanish/TrueStory") as Texture;
            guiTexture.texture = tripuzzlebook;
        }
	}
}
