/*
 * For Russian only, replaces the material texture with a Russian-specific Morse code image.
 */
using UnityEngine;

public class MorseCodePopulator : MonoBehaviour
{
	private void Start()
	{
		if (GlobalData.Instance.Language == Language.RUSSIAN)
		{
			Texture texture = Resources.Load("Russian/MorseCode_Diff") as Texture;
			this.renderer.material.mainTexture = texture;
		}
	}
}
