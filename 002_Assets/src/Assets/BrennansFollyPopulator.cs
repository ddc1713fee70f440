/*
 * Swaps the texture in the second material slot of this object's renderer for a translated copy
 * loaded from Resources. This happens when the game language is French, German, Brazilian
 * Portuguese, Polish, Russian or Spanish; any other language leaves the current texture in place.
 */
using UnityEngine;

public class BrennansFollyPopulator : MonoBehaviour {
	
	void Start () {
		
		if(GlobalData.Instance.Language == Language.FRENCH)
		{
			Texture texture = Resources.Load("French/BrennansFolly") as Texture;
			// Index 1 means the renderer must carry at least two materials. A missing or
			// non-Texture asset makes the load give null, and that null is still assigned.
			renderer.materials[1].mainTexture = texture;
		}
		
		if(GlobalData.Instance.Language == Language.GERMAN)
		{
			Texture texture = Resources.Load("German/BrennansFolly") as Texture;
			renderer.materials[1].mainTexture = texture;
		}
		
		if(GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
		{
			Texture texture = Resources.Load("Brazilian_Portuguese/BrennansFolly") as Texture;
			renderer.materials[1].mainTexture = texture;
		}
		
		if(GlobalData.Instance.Language == Language.POLISH)
		{
			Texture texture = Resources.Load("Polish/BrennansFolly") as Texture;
			renderer.materials[1].mainTexture = texture;
		}
		
		if(GlobalData.Instance.Language == Language.RUSSIAN)
		{
			Texture texture = Resources.Load("Russian/BrennansFolly") as Texture;
			renderer.materials[1].mainTexture = texture;
		}
		
		if(GlobalData.Instance.Language == Language.SPANISH)
		{
			Texture texture = Resources.Load("Spanish/BrennansFolly") as Texture;
			renderer.materials[1].mainTexture = texture;
		}
	}
}
