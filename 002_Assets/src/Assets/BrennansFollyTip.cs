/*
 * Replaces the hint texture on the second material of this object's renderer with the
 * language-specific BrennansFollyHintDIFF asset. The asset is chosen once at Start by comparing
 * GlobalData's current language against six supported languages.
 */
using UnityEngine;

public class BrennansFollyTip : MonoBehaviour {
	
	void Start () {
		
		if(GlobalData.Instance.Language == Language.FRENCH)
		{
			// Each path is a language folder plus the asset name, so French resolves to
			// French/BrennansFollyHintDIFF. The six comparisons use distinct enum values, so at
			// most one branch runs.
			Texture texture = Resources.Load("French/BrennansFollyHintDIFF") as Texture;
			renderer.materials[1].mainTexture = texture;
		}
		
		if(GlobalData.Instance.Language == Language.GERMAN)
		{
			Texture texture = Resources.Load("German/BrennansFollyHintDIFF") as Texture;
			renderer.materials[1].mainTexture = texture;
		}
		
		if(GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
		{
			Texture texture = Resources.Load("Brazilian_Portuguese/BrennansFollyHintDIFF") as Texture;
			renderer.materials[1].mainTexture = texture;
		}
		
		if(GlobalData.Instance.Language == Language.POLISH)
		{
			Texture texture = Resources.Load("Polish/BrennansFollyHintDIFF") as Texture;
			renderer.materials[1].mainTexture = texture;
		}
		
		if(GlobalData.Instance.Language == Language.RUSSIAN)
		{
			Texture texture = Resources.Load("Russian/BrennansFollyHintDIFF") as Texture;
			renderer.materials[1].mainTexture = texture;
		}
		
		if(GlobalData.Instance.Language == Language.SPANISH)
		{
			Texture texture = Resources.Load("Spanish/BrennansFollyHintDIFF") as Texture;
			renderer.materials[1].mainTexture = texture;
		}
	}
}
