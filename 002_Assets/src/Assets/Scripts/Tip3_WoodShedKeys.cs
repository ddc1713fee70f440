using UnityEngine;

public class Tip3_WoodShedKeys : MonoBehaviour {

    void Start()
    {
        if (GlobalData.Instance.Language == Language.FRENCH)
        {
            Texture tripuzzlebook = Resources.Load("French/Tip3") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.GERMAN)
        {
            Texture tripuzzlebook = Resources.Load("German/Tip3") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
            Texture tripuzzlebook = Resources.Load("Brazilian_Portuguese/Tip3") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.POLISH)
        {
            Texture tripuzzlebook = Resources.Load("Polish/Tip3") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            Texture tripuzzlebook = Resources.Load("Russian/Tip3") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        } 
        else if (GlobalData.Instance.Language == Language.SPANISH)
        {
            Texture tripuzzlebook = Resources.Load("Spanish/Tip3") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        }

	}
	
}
