using UnityEngine;

/// <summary>
/// On Start, selects the narration clip for the current language and makes it this object's
/// AudioSource clip. The clip names follow &lt;folder&gt;/&lt;LANGUAGE&gt;_VO12, and the Brazilian
/// Portuguese name has no underscore inside the language part.
/// </summary>
public class MySonIsDeadVOPopulator : MonoBehaviour
{
	/// <summary>
	/// This field is set in the inspector and overwritten for the six handled languages. For any
	/// other language it keeps its inspector value but is not copied to audio.clip.
	/// </summary>
	public AudioClip NarrationAudioClip;

	private void Start()
	{
		// Code that reads audio.clip before this Start runs still sees the clip assigned in the
		// editor.
		if (GlobalData.Instance.Language == Language.FRENCH)
		{
			// A missing or non-audio asset makes this null, and the null is passed on to the
			// AudioSource.
			this.NarrationAudioClip = (Resources.Load("French/FRENCH_VO12") as AudioClip);
			this.audio.clip = this.NarrationAudioClip;
		}
		else if (GlobalData.Instance.Language == Language.GERMAN)
		{
			this.NarrationAudioClip = (Resources.Load("German/GERMAN_VO12") as AudioClip);
			this.audio.clip = this.NarrationAudioClip;
		}
		else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
		{
			this.NarrationAudioClip = (Resources.Load("Brazilian_Portuguese/BRAZILIANPORTUGUESE_VO12") as AudioClip);
			this.audio.clip = this.NarrationAudioClip;
		}
		else if (GlobalData.Instance.Language == Language.POLISH)
		{
			this.NarrationAudioClip = (Resources.Load("Polish/POLISH_VO12") as AudioClip);
			this.audio.clip = this.NarrationAudioClip;
		}
		else if (GlobalData.Instance.Language == Language.RUSSIAN)
		{
			this.NarrationAudioClip = (Resources.Load("Russian/RUSSIAN_VO12") as AudioClip);
			this.audio.clip = this.NarrationAudioClip;
		}
		else if (GlobalData.Instance.Language == Language.SPANISH)
		{
			this.NarrationAudioClip = (Resources.Load("Spanish/SPANISH_VO12") as AudioClip);
			this.audio.clip = this.NarrationAudioClip;
		}
	}
}
