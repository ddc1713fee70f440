/*
 * Once, at scene start, replaces the texture on the third material slot of this object's renderer
 * with a language-specific "Semaphore" texture. The folder is chosen from
 * GlobalData.Instance.Language.
 */
using UnityEngine;

public class SemaphorePopulator : MonoBehaviour {

	void Start () {
        if (GlobalData.Instance.Language == Language.FRENCH)
        {
            Texture texture = Resources.Load("French/Semaphore") as Texture;
            // Index 2 means the renderer needs at least three materials, or this line throws
            // IndexOutOfRangeException. Slots 0 and 1 keep their textures.
            renderer.materials[2].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.GERMAN)
        {
            Texture texture = Resources.Load("German/Semaphore") as Texture;
            renderer.materials[2].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
            Texture texture = Resources.Load("Brazilian_Portuguese/Semaphore") as Texture;
            renderer.materials[2].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.POLISH)
        {
            Texture texture = Resources.Load("Polish/Semaphore") as Texture;
            renderer.materials[2].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            Texture texture = Resources.Load("Russian/Semaphore") as Texture;
            renderer.materials[2].mainTexture = texture;
        } 
        else if (GlobalData.Instance.Language == Language.SPANISH)
        {
            // If the asset is missing, texture is null and the slot loses its main texture. A
            // language with no branch here leaves the authored texture in place.
            Texture texture = Resources.Load("Spanish/Semaphore") as Texture;
            renderer.materials[2].mainTexture = texture;
        }
        
	}
}
