/*
 * Loads the localised checkpoint image from the language's Resources folder on Start and assigns
 * it to this object's GUITexture. Six languages are handled, and any other language leaves the
 * editor image in place.
 */
using UnityEngine;

public class Checkpoint_8_Populator : MonoBehaviour
{
	private void Start()
	{
		// Language is read from GlobalData.Instance, which must already exist when Start runs.
		if (GlobalData.Instance.Language == Language.FRENCH)
		{
			// Each path is "<language folder>/<asset name>" under Resources. A missing asset gives
			// null, which is then assigned as the texture.
			Texture texture = Resources.Load("French/Checkpoint_FishermansBeach_CaveDoor_8") as Texture;
			this.guiTexture.texture = texture;
		}
		else if (GlobalData.Instance.Language == Language.GERMAN)
		{
			Texture texture2 = Resources.Load("German/Checkpoint_FishermansBeach_CaveDoor_8") as Texture;
			this.guiTexture.texture = texture2;
		}
		else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
		{
			Texture texture3 = Resources.Load("Brazilian_Portuguese/Checkpoint_FishermansBeach_CaveDoor_8") as Texture;
			this.guiTexture.texture = texture3;
		}
		else if (GlobalData.Instance.Language == Language.POLISH)
		{
			Texture texture4 = Resources.Load("Polish/Checkpoint_FishermansBeach_CaveDoor_8") as Texture;
			this.guiTexture.texture = texture4;
		}
		else if (GlobalData.Instance.Language == Language.RUSSIAN)
		{
			Texture texture5 = Resources.Load("Russian/Checkpoint_FishermansBeach_CaveDoor_8") as Texture;
			this.guiTexture.texture = texture5;
		}
		else if (GlobalData.Instance.Language == Language.SPANISH)
		{
			Texture texture6 = Resources.Load("Spanish/Checkpoint_FishermansBeach_CaveDoor_8") as Texture;
			this.guiTexture.texture = texture6;
		}
	}
}
