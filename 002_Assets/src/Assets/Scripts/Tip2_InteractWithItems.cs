/*
 * Runs once in Start: it reads GlobalData.Instance.Language and loads that language's "Tip2"
 * texture from Resources into slot 0 of this object's renderer.
 */
using UnityEngine;

public class Tip2_InteractWithItems : MonoBehaviour {

    void Start()
    {
        // For example, POLISH skips the French and German tests and the Brazilian Portuguese one,
        // then loads "Polish/Tip2".
        if (GlobalData.Instance.Language == Language.FRENCH)
        {
            Texture texture = Resources.Load("French/Tip2") as Texture;
            // Slot 0 must exist on the renderer. Reading materials gives this object its own
            // material copy, so other objects using the same material are unaffected.
            renderer.materials[0].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.GERMAN)
        {
            Texture texture = Resources.Load("German/Tip2") as Texture;
            renderer.materials[0].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
            Texture texture = Resources.Load("Brazilian_Portuguese/Tip2") as Texture;
            renderer.materials[0].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.POLISH)
        {
            Texture texture = Resources.Load("Polish/Tip2") as Texture;
            renderer.materials[0].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            Texture texture = Resources.Load("Russian/Tip2") as Texture;
            renderer.materials[0].mainTexture = texture;
        } 
        else if (GlobalData.Instance.Language == Language.SPANISH)
        {
            Texture texture = Resources.Load("Spanish/Tip2") as Texture;
            renderer.materials[0].mainTexture = texture;
        }
	}
}
