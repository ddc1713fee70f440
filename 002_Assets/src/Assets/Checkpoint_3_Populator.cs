/*
 * At Start, swaps the texture on this object's GUITexture for the
 * Checkpoint_Prologue_OldGenerator_3 image in the active language's Resources folder.
 */
using UnityEngine;

public class Checkpoint_3_Populator : MonoBehaviour {
	
	void Start () {
		
		// GlobalData.Instance.Language is read again for every comparison. Because the six targets
		// are distinct values, at most one load runs, and none runs for an unlisted language.
		if(GlobalData.Instance.Language == Language.FRENCH)
		{
			Texture texture = Resources.Load("French/Checkpoint_Prologue_OldGenerator_3") as Texture;
			guiTexture.texture = texture;
		}
		
		if(GlobalData.Instance.Language == Language.GERMAN)
		{
			Texture texture = Resources.Load("German/Checkpoint_Prologue_OldGenerator_3") as Texture;
			guiTexture.texture = texture;
		}
		
		if(GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
		{
			Texture texture = Resources.Load("Brazilian_Portuguese/Checkpoint_Prologue_OldGenerator_3") as Texture;
			guiTexture.texture = texture;
		}
		
		if(GlobalData.Instance.Language == Language.POLISH)
		{
			Texture texture = Resources.Load("Polish/Checkpoint_Prologue_OldGenerator_3") as Texture;
			guiTexture.texture = texture;
		}
		
		if(GlobalData.Instance.Language == Language.RUSSIAN)
		{
			Texture texture = Resources.Load("Russian/Checkpoint_Prologue_OldGenerator_3") as Texture;
			guiTexture.texture = texture;
		}
		
		if(GlobalData.Instance.Language == Language.SPANISH)
		{
			Texture texture = Resources.Load("Spanish/Checkpoint_Prologue_OldGenerator_3") as Texture;
			guiTexture.texture = texture;
		}
	}
}
