/*
 * Localises the compass clockface. On Start it loads the face texture from Compass/<language>/
 * under Resources and sets it as this object's main material texture. Unhandled languages keep the
 * editor face.
 */
using UnityEngine;

public class CompassLocalisation : MonoBehaviour
{
	private void Start()
	{
		// Unlike most loaders here, the language folder sits one level down, under Compass/.
		if (GlobalData.Instance.Language == Language.FRENCH)
		{
			Texture texture = Resources.Load("Compass/French/Compass_Clockface") as Texture;
			// renderer.material creates this object's own material copy, so other compasses that
			// use the same asset material keep their texture.
			this.renderer.material.mainTexture = texture;
		}
		else if (GlobalData.Instance.Language == Language.GERMAN)
		{
			Texture texture2 = Resources.Load("Compass/German/Compass_Clockface") as Texture;
			this.renderer.material.mainTexture = texture2;
		}
		else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
		{
			Texture texture3 = Resources.Load("Compass/Brazilian_Portuguese/Compass_Clockface") as Texture;
			this.renderer.material.mainTexture = texture3;
		}
		else if (GlobalData.Instance.Language == Language.POLISH)
		{
			Texture texture4 = Resources.Load("Compass/Polish/Compass_Clockface") as Texture;
			this.renderer.material.mainTexture = texture4;
		}
		else if (GlobalData.Instance.Language == Language.RUSSIAN)
		{
			Texture texture5 = Resources.Load("Compass/Russian/Compass_Clockface") as Texture;
			this.renderer.material.mainTexture = texture5;
		}
		else if (GlobalData.Instance.Language == Language.SPANISH)
		{
			Texture texture6 = Resources.Load("Compass/Spanish/Compass_Clockface") as Texture;
			this.renderer.material.mainTexture = texture6;
		}
	}
}
