/*
 * Lowers every non-narration AudioSource in the scene to at most 0.1, saving each original volume
 * in a dictionary, and restores them in ReturnVolumes. Sources already recorded are skipped, so
 * repeat calls keep the first saved volume.
 */
using System.Collections.Generic;
using UnityEngine;

// Ducks every audio source of the scene but the narration (clips named <LANG>_VO<n>) while a narration plays.
public class AudioSourcesNotNarration : MonoBehaviour
{
	public bool LowerAudioVolumes;

	private float _reducedVolume = 0.1f;
	private Dictionary<AudioSource, float> _volumes = new Dictionary<AudioSource, float>();

	public void ReduceVolumeTo()
	{
		LowerAudioVolumes = true;
		foreach (AudioSource audioSource in FindObjectsOfType(typeof(AudioSource)))
		{
			if (IsNarration(audioSource) || _volumes.ContainsKey(audioSource))
			{
				continue;
			}
			_volumes.Add(audioSource, audioSource.volume);
			audioSource.volume = Mathf.Min(audioSource.volume, _reducedVolume);
		}
	}

	public void ReturnVolumes()
	{
		foreach (KeyValuePair<AudioSource, float> volume in _volumes)
		{
			// Sources destroyed since ducking compare equal to null and are skipped.
			if (volume.Key != null)
			{
				volume.Key.volume = volume.Value;
			}
		}
		_volumes.Clear();
		LowerAudioVolumes = false;
	}

	bool IsNarration(AudioSource audioSource)
	{
		// A source with no clip counts as non-narration and is ducked.
		return audioSource.clip != null && (audioSource.clip.name.Contains("_VO") || audioSource.clip.name.EndsWith("_V12"));
	}
}
