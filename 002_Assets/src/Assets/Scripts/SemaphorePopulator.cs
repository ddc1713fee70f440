using UnityEngine;

public class SemaphorePopulator : MonoBehaviour {

	void Start () {
        if (GlobalData.Instance.Language == Language.FRENCH)
        {
            Texture tripuzzlebook = Resources.Load("French/Semaphore") as Texture;
            renderer.materials[2].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.GERMAN)
        {
            Texture tripuzzlebook = Resources.Load("German/Semaphore") as Texture;
            renderer.materials[2].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
            Texture tripuzzlebook = Resources.Load("Brazilian_Portuguese/Semaphore") as Texture;
            renderer.materials[2].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.POLISH)
        {
            Texture tripuzzlebook = Resources.Load("Polish/Semaphore") as Texture;
            renderer.materials[2].mainTexture = tripuzzlebook;
        }
        else if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            Texture tripuzzlebook = Resources.Load("Russian/Semaphore") as Texture;
            renderer.materials[2].mainTexture = tripuzzlebook;
        } 
        else if (GlobalData.Instance.Language == Language.SPANISH)
        {
            Texture tripuzzlebook = Resources.Load("Spanish/Semaphore") as Texture;
            renderer.materials[2].mainTexture = tripuzzlebook;
        }
        
	}
}
