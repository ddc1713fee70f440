/*
 * Once, at scene start, replaces the texture on the second material slot of this object's renderer
 * with the "ChalkBoard_TRI" image from the folder for the current GlobalData language.
 */
using UnityEngine;

public class TriPuzzleTipChalkboard : MonoBehaviour {

	void Start () {
        // For example, RUSSIAN falls through four checks and loads "Russian/ChalkBoard_TRI". A
        // language not listed changes nothing.
        if (GlobalData.Instance.Language == Language.FRENCH)
        {
            Texture texture = Resources.Load("French/ChalkBoard_TRI") as Texture;
            // Index 1 requires the renderer to have at least two materials, or this throws
            // IndexOutOfRangeException. Slot 0 keeps its own texture.
            renderer.materials[1].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.GERMAN)
        {
            Texture texture = Resources.Load("German/ChalkBoard_TRI") as Texture;
            renderer.materials[1].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
            Texture texture = Resources.Load("Brazilian_Portuguese/ChalkBoard_TRI") as Texture;
            renderer.materials[1].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.POLISH)
        {
            Texture texture = Resources.Load("Polish/ChalkBoard_TRI") as Texture;
            renderer.materials[1].mainTexture = texture;
        }
        else if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            Texture texture = Resources.Load("Russian/ChalkBoard_TRI") as Texture;
            renderer.materials[1].mainTexture = texture;
        } 
        else if (GlobalData.Instance.Language == Language.SPANISH)
        {
            Texture texture = Resources.Load("Spanish/ChalkBoard_TRI") as Texture;
            renderer.materials[1].mainTexture = texture;
        }
        
	}
}
