using UnityEngine;

public class TriPuzzleTipChalkboard : MonoBehaviour {

	void Start () {
        if (GlobalData.Instance.Language == Language.FRENCH)
        {
            Texture tripuzzlebook = Resources.Load("French/ChalkBoard_TRI") as Texture;
            renderer.materials[1].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.GERMAN)
        {
            Texture tripuzzlebook = Resources.Load("German/ChalkBoard_TRI") as Texture;
            renderer.materials[1].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
            Texture tripuzzlebook = Resources.Load("Brazilian_Portuguese/ChalkBoard_TRI") as Texture;
            renderer.materials[1].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.POLISH)
        {
            Texture tripuzzlebook = Resources.Load("Polish/ChalkBoard_TRI") as Texture;
            renderer.materials[1].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            Texture tripuzzlebook = Resources.Load("Russian/ChalkBoard_TRI") as Texture;
            renderer.materials[1].mainTexture = tripuzzlebook;
        } 
        else if (GlobalData.Instance.Language == Language.SPANISH)
        {
            Texture tripuzzlebook = Resources.Load("Spanish/ChalkBoard_TRI") as Texture;
            renderer.materials[1].mainTexture = tripuzzlebook;
        }
        
	}
}
