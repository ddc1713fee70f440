/*
 * When the scene starts, replaces the first material's main texture with the "Tip3" image from the
 * folder that matches GlobalData.Instance.Language.
 */
using UnityEngine;

public class Tip3_WoodShedKeys : MonoBehaviour {

    void Start()
    {
        // The language is read only once, here in Start. Switching language later does not update
        // this object until a new instance runs Start.
        if (GlobalData.Instance.Language == Language.FRENCH)
        {
            Texture texture = Resources.Load("French/Tip3") as Texture;
            renderer.materials[0].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.GERMAN)
        {
            Texture texture = Resources.Load("German/Tip3") as Texture;
            renderer.materials[0].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
            Texture texture = Resources.Load("Brazilian_Portuguese/Tip3") as Texture;
            renderer.materials[0].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.POLISH)
        {
            Texture texture = Resources.Load("Polish/Tip3") as Texture;
            renderer.materials[0].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            Texture texture = Resources.Load("Russian/Tip3") as Texture;
            renderer.materials[0].mainTexture = texture;
        } 
        else if (GlobalData.Instance.Language == Language.SPANISH)
        {
            // This is the last handled language. Other values fall through with no change, and a
            // missing "Spanish/Tip3" asset sets the texture to null.
            Texture texture = Resources.Load("Spanish/Tip3") as Texture;
            renderer.materials[0].mainTexture = texture;
        }

	}
	
}
