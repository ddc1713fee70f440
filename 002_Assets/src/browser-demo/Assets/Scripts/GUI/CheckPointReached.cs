/*
 * Shows a localized checkpoint-reached texture, then pulses it four times between half and zero
 * opacity before destroying its object. Start picks the texture by GlobalData's language and
 * launches the pulse coroutine; unlisted languages keep the texture already assigned.
 */
using UnityEngine;
using System.Collections;

public class CheckPointReached : MonoBehaviour {
	
	/// <summary>
	/// Seconds per fade step; eight steps mean 0.75 gives 6 seconds before destruction.
	/// </summary>
	public float PulseTime = 0.75f;
	
	
	void Start()
	{
		Texture tex;
		if(GlobalData.Instance.Language == Language.FRENCH)
		{
			// A missing resource makes Load return null, leaving the texture null.
			tex = Resources.Load("French/CheckpointReached") as Texture;
			guiTexture.texture = tex;
		}
		else if(GlobalData.Instance.Language == Language.GERMAN)
		{
			tex = Resources.Load("German/CheckpointReached") as Texture;
			guiTexture.texture = tex;
		}
		else if(GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
		{
			tex = Resources.Load("Brazilian_Portuguese/CheckpointReached") as Texture;
			guiTexture.texture = tex; 
		}
		else if(GlobalData.Instance.Language == Language.POLISH)
		{
			tex = Resources.Load("Polish/CheckpointReached") as Texture;
			guiTexture.texture = tex;
		}
		else if(GlobalData.Instance.Language == Language.RUSSIAN)
		{
			tex = Resources.Load("Russian/CheckpointReached") as Texture;
			guiTexture.texture = tex; 
		}
		else if(GlobalData.Instance.Language == Language.SPANISH)
		{
			tex = Resources.Load("Spanish/CheckpointReached") as Texture;
			guiTexture.texture = tex; 
		}
		
		StartCoroutine(PulseImage());
	}
	
	
	IEnumerator PulseImage() 
	{
		// Each wait equals the fade duration, so every fade finishes before the next starts.
		iTween.FadeTo(this.gameObject, 0.5f, PulseTime);
		yield return new WaitForSeconds(PulseTime);
		iTween.FadeTo(this.gameObject, 0.0f, PulseTime);
		yield return new WaitForSeconds(PulseTime);
		iTween.FadeTo(this.gameObject, 0.5f, PulseTime);
		yield return new WaitForSeconds(PulseTime);
		iTween.FadeTo(this.gameObject, 0.0f, PulseTime);
		yield return new WaitForSeconds(PulseTime);
		iTween.FadeTo(this.gameObject, 0.5f, PulseTime);
		yield return new WaitForSeconds(PulseTime);
		iTween.FadeTo(this.gameObject, 0.0f, PulseTime);
		yield return new WaitForSeconds(PulseTime);
		iTween.FadeTo(this.gameObject, 0.5f, PulseTime);
		yield return new WaitForSeconds(PulseTime);
		iTween.FadeTo(this.gameObject, 0.0f, PulseTime);
		yield return new WaitForSeconds(PulseTime);
		// Runs only after the final fade to zero has completed.
		Destroy(this.gameObject);
	}
	
	
}
