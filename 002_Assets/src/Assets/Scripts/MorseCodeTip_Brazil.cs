/*
 * Deletes its own GameObject on Start when the global language is English, French, German, Polish,
 * Russian or Spanish; other languages keep it.
 */
using UnityEngine;

public class MorseCodeTip_Brazil : MonoBehaviour
{		
	
	private void Start ()
	{
		if(GlobalData.Instance.Language==Language.ENGLISH 
			|| GlobalData.Instance.Language==Language.FRENCH 
			|| GlobalData.Instance.Language==Language.GERMAN
			|| GlobalData.Instance.Language==Language.POLISH
			|| GlobalData.Instance.Language==Language.RUSSIAN
			|| GlobalData.Instance.Language==Language.SPANISH)
		{
			Destroy(gameObject);
		}
	}	
}
