using UnityEngine;

public class Tip4_Inventory : MonoBehaviour {

    void Start()
    {
        if (GlobalData.Instance.Language == Language.FRENCH)
        {
            Texture tripuzzlebook = Resources.Load("French/Tip4") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.GERMAN)
        {
            Texture tripuzzlebook = Resources.Load("German/Tip4") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
            Texture tripuzzlebook = Resources.Load("Brazilian_Portuguese/Tip4") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.POLISH)
        {
            Texture tripuzzlebook = Resources.Load("Polish/Tip4") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            Texture tripuzzlebook = Resources.Load("Russian/Tip4") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        } 
        else if (GlobalData.Instance.Language == Language.SPANISH)
        {
            Texture tripuzzlebook = Resources.Load("Spanish/Tip4") as Texture;
            renderer.materials[0].mainTexture = tripuzzlebook;
        }

		
	}
	

}
