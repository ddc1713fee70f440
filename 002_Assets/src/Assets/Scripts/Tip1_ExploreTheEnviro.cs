using UnityEngine;

public class Tip1_ExploreTheEnviro : MonoBehaviour {

    void Start()
    {
        if (GlobalData.Instance.Language == Language.FRENCH)
        {
            Texture tripuzzlebook = Resources.Load("French/Tip1") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.GERMAN)
        {
            Texture tripuzzlebook = Resources.Load("German/Tip1") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
            Texture tripuzzlebook = Resources.Load("Brazilian_Portuguese/Tip1") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.POLISH)
        {
            Texture tripuzzlebook = Resources.Load("Polish/Tip1") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            Texture tripuzzlebook = Resources.Load("Russian/Tip1") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        } 
        else if (GlobalData.Instance.Language == Language.SPANISH)
        {
            Texture tripuzzlebook = Resources.Load("Spanish/Tip1") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        }
	}
}
