/*
 * When the scene starts, gives this object's material the bridge hint papers texture in the
 * current language, loaded from that language's Resources folder. Languages without a branch keep
 * the editor texture.
 */
using UnityEngine;

public class FishermansHintBoxPopulator : MonoBehaviour
{
	private void Start()
	{
		// A Renderer is required. renderer.material gives this object its own material instance,
		// so shared materials on other objects stay unchanged.
		if (GlobalData.Instance.Language == Language.FRENCH)
		{
			// Resources.Load returns null for a missing asset, and the null is assigned as the
			// main texture.
			Texture texture = Resources.Load("French/Bridge_Hint_Papers") as Texture;
			this.renderer.material.mainTexture = texture;
		}
		else if (GlobalData.Instance.Language == Language.GERMAN)
		{
			Texture texture2 = Resources.Load("German/Bridge_Hint_Papers") as Texture;
			this.renderer.material.mainTexture = texture2;
		}
		else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
		{
			Texture texture3 = Resources.Load("Brazilian_Portuguese/Bridge_Hint_Papers") as Texture;
			this.renderer.material.mainTexture = texture3;
		}
		else if (GlobalData.Instance.Language == Language.POLISH)
		{
			Texture texture4 = Resources.Load("Polish/Bridge_Hint_Papers") as Texture;
			this.renderer.material.mainTexture = texture4;
		}
		else if (GlobalData.Instance.Language == Language.RUSSIAN)
		{
			Texture texture5 = Resources.Load("Russian/Bridge_Hint_Papers") as Texture;
			this.renderer.material.mainTexture = texture5;
		}
		else if (GlobalData.Instance.Language == Language.SPANISH)
		{
			Texture texture6 = Resources.Load("Spanish/Bridge_Hint_Papers") as Texture;
			this.renderer.material.mainTexture = texture6;
		}
	}
}
