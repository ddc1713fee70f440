/*
 * On scene start, puts the cog puzzle text image for the current language onto this object's third
 * material. The image is loaded from a per-language folder under Resources. Languages without a
 * branch keep the editor texture.
 */
using UnityEngine;

public class CogPuzzleTip : MonoBehaviour
{
	private void Start()
	{
		// The renderer needs at least three materials or materials[2] throws. Reading
		// renderer.materials gives this renderer its own material instances, so objects that share
		// the asset material are not changed.
		if (GlobalData.Instance.Language == Language.FRENCH)
		{
			Texture texture = Resources.Load("French/CogPuzzle_Text") as Texture;
			this.renderer.materials[2].mainTexture = texture;
		}
		else if (GlobalData.Instance.Language == Language.GERMAN)
		{
			Texture texture2 = Resources.Load("German/CogPuzzle_Text") as Texture;
			this.renderer.materials[2].mainTexture = texture2;
		}
		else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
		{
			Texture texture3 = Resources.Load("Brazilian_Portuguese/CogPuzzle_Text") as Texture;
			this.renderer.materials[2].mainTexture = texture3;
		}
		else if (GlobalData.Instance.Language == Language.POLISH)
		{
			Texture texture4 = Resources.Load("Polish/CogPuzzle_Text") as Texture;
			this.renderer.materials[2].mainTexture = texture4;
		}
		else if (GlobalData.Instance.Language == Language.RUSSIAN)
		{
			Texture texture5 = Resources.Load("Russian/CogPuzzle_Text") as Texture;
			this.renderer.materials[2].mainTexture = texture5;
		}
		else if (GlobalData.Instance.Language == Language.SPANISH)
		{
			Texture texture6 = Resources.Load("Spanish/CogPuzzle_Text") as Texture;
			this.renderer.materials[2].mainTexture = texture6;
		}
	}
}
