/*
 * At scene start, loads "<LanguageFolder>/Tip1" from Resources for the current GlobalData language
 * and puts it on the first material of this object's renderer.
 */
using UnityEngine;

public class Tip1_ExploreTheEnviro : MonoBehaviour {

    void Start()
    {
        // Only these six language values are handled. Any other value skips every branch, so the
        // tip keeps the texture it has in the scene.
        if (GlobalData.Instance.Language == Language.FRENCH)
        {
            Texture texture = Resources.Load("French/Tip1") as Texture;
            // If the load finds nothing, or finds an asset that is not a Texture, the cast yields
            // null and the material is left without a main texture.
            renderer.materials[0].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.GERMAN)
        {
            Texture texture = Resources.Load("German/Tip1") as Texture;
            renderer.materials[0].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
            Texture texture = Resources.Load("Brazilian_Portuguese/Tip1") as Texture;
            renderer.materials[0].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.POLISH)
        {
            Texture texture = Resources.Load("Polish/Tip1") as Texture;
            renderer.materials[0].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            Texture texture = Resources.Load("Russian/Tip1") as Texture;
            renderer.materials[0].mainTexture = texture;
        } 
        else if (GlobalData.Instance.Language == Language.SPANISH)
        {
            Texture texture = Resources.Load("Spanish/Tip1") as Texture;
            renderer.materials[0].mainTexture = texture;
        }
	}
}
