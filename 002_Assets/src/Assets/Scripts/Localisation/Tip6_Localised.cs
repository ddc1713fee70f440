/*
 * On load, swaps this object's main texture for the French or German Tip6_Compass image when that
 * language is set; English, other languages or a missing resource leave it unchanged.
 */
using UnityEngine;

public class Tip6_Localised : MonoBehaviour
{
	void Awake()
	{
		if(GlobalData.Instance.Language != Language.ENGLISH) //If not english
		{
			Texture texture = null;
			Material material = gameObject.renderer.material;
		
			if(GlobalData.Instance.Language == Language.FRENCH)
			{
				texture = Resources.Load("French/Tip6_Compass") as Texture;
			}
			else if(GlobalData.Instance.Language == Language.GERMAN)
			{
				texture = Resources.Load("German/Tip6_Compass") as Texture;
			}
			if(texture != null) material.SetTexture("_MainTex", texture);
		}
	}
}
