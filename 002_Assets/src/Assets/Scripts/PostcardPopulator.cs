/*
 * Swaps the back texture of one postcard object for a translated version when the scene starts.
 * Start reads the postcard number set in the Inspector and the current language from the shared
 * GlobalData singleton. With those two values it picks one of thirty fixed Resources paths, each
 * of the form "<LanguageFolder>/Postcard<N>_Back", and assigns the loaded texture to the
 * renderer's first material. A number other than 1 to 5, or a language with no branch, leaves the
 * object as it was authored in the scene.
 */
using UnityEngine;

public class PostcardPopulator : MonoBehaviour
{
    /// <summary>
    /// Set per object in the Inspector, this number selects which group of paths Start uses. It
    /// must be set before the scene starts because Start reads it only once. Valid values are 1
    /// through 5; 0, the default for an unset int, or any other number matches no branch, so no
    /// texture is replaced.
    /// </summary>
    public int PostcardNo;

    /// <summary>
    /// Runs once, before this object's first frame update. Changing the language or PostcardNo
    /// later has no effect on this object unless Start runs again on a new instance.
    /// </summary>
    void Start()
    {
        // The postcard number is tested first and the language inside it. For example, PostcardNo
        // 3 with GERMAN skips the first two groups and loads "German/Postcard3_Back".
        if (PostcardNo == 1)
        {
            // GlobalData.Instance must already exist when Start runs, because its Language value
            // picks the folder name in every path below.
            if (GlobalData.Instance.Language == Language.FRENCH)
            {
                // Resources.Load resolves the path relative to a Resources folder. If no asset is
                // found there, or the asset is not a Texture, the "as" cast leaves texture null
                // and the material ends up with no main texture.
                Texture texture = Resources.Load("French/Postcard1_Back") as Texture;
                // Index 0 requires the renderer to have at least one material slot. Reading
                // Renderer.materials gives this renderer its own material instances, so the swap
                // does not change other objects that share the same material asset.
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.GERMAN)
            {
                Texture texture = Resources.Load("German/Postcard1_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
            {
                Texture texture = Resources.Load("Brazilian_Portuguese/Postcard1_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.POLISH)
            {
                Texture texture = Resources.Load("Polish/Postcard1_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.RUSSIAN)
            {
                Texture texture = Resources.Load("Russian/Postcard1_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.SPANISH)
            {
                Texture texture = Resources.Load("Spanish/Postcard1_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
        }
        else if (PostcardNo == 2)
        {
            // This group has the same six languages as postcard 1 and differs only in the number
            // inside the file name, so PostcardNo 2 with POLISH gives "Polish/Postcard2_Back".
            if (GlobalData.Instance.Language == Language.FRENCH)
            {
                Texture texture = Resources.Load("French/Postcard2_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.GERMAN)
            {
                Texture texture = Resources.Load("German/Postcard2_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
            {
                Texture texture = Resources.Load("Brazilian_Portuguese/Postcard2_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.POLISH)
            {
                Texture texture = Resources.Load("Polish/Postcard2_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.RUSSIAN)
            {
                Texture texture = Resources.Load("Russian/Postcard2_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.SPANISH)
            {
                Texture texture = Resources.Load("Spanish/Postcard2_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
        }
        else if (PostcardNo == 3)
        {
            // Here SPANISH, for example, resolves to "Spanish/Postcard3_Back".
            if (GlobalData.Instance.Language == Language.FRENCH)
            {
                Texture texture = Resources.Load("French/Postcard3_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.GERMAN)
            {
                Texture texture = Resources.Load("German/Postcard3_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
            {
                Texture texture = Resources.Load("Brazilian_Portuguese/Postcard3_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.POLISH)
            {
                Texture texture = Resources.Load("Polish/Postcard3_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.RUSSIAN)
            {
                Texture texture = Resources.Load("Russian/Postcard3_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.SPANISH)
            {
                Texture texture = Resources.Load("Spanish/Postcard3_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
        }
        else if (PostcardNo == 4)
        {
            // Postcard 4 follows the same pattern; the loaded texture again goes only to slot 0,
            // and any other slots keep their textures.
            if (GlobalData.Instance.Language == Language.FRENCH)
            {
                Texture texture = Resources.Load("French/Postcard4_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.GERMAN)
            {
                Texture texture = Resources.Load("German/Postcard4_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
            {
                Texture texture = Resources.Load("Brazilian_Portuguese/Postcard4_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.POLISH)
            {
                Texture texture = Resources.Load("Polish/Postcard4_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.RUSSIAN)
            {
                Texture texture = Resources.Load("Russian/Postcard4_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.SPANISH)
            {
                Texture texture = Resources.Load("Spanish/Postcard4_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
        }
        else if (PostcardNo == 5)
        {
            // This is the last number group. No branch follows it, so PostcardNo 6 or higher makes
            // Start do nothing.
            if (GlobalData.Instance.Language == Language.FRENCH)
            {
                Texture texture = Resources.Load("French/Postcard5_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.GERMAN)
            {
                Texture texture = Resources.Load("German/Postcard5_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
            {
                Texture texture = Resources.Load("Brazilian_Portuguese/Postcard5_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.POLISH)
            {
                Texture texture = Resources.Load("Polish/Postcard5_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.RUSSIAN)
            {
                Texture texture = Resources.Load("Russian/Postcard5_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
            else if (GlobalData.Instance.Language == Language.SPANISH)
            {
                // This is the final language branch of the final group. A language outside these
                // six skips every assignment in the method.
                Texture texture = Resources.Load("Spanish/Postcard5_Back") as Texture;
                renderer.materials[0].mainTexture = texture;
            }
        }
    }
}
