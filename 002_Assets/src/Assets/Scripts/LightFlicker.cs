/*
 * Randomly changes the light's intensity on some frames and, if TwitchLightPosition is set, hops
 * the light up by TwitchYMax and back in a coroutine guarded by _twitch.
 */
using UnityEngine;
using System.Collections;

public class LightFlicker : MonoBehaviour
{	
	public float HighIntensity = 1.0f;
	public float LowIntensity = 0.5f;
	/// <summary>
	/// Threshold on Random.value: with 0.9, about one frame in ten gets a new intensity.
	/// </summary>
	public double FlickerTime = 0.9;
	
	public bool LowFlicker = false;
	
	double _flicker;
	
	public bool TwitchLightPosition = false;
	public float TwitchTime = 3;
	bool _twitch = true;
	public float TwitchYMax = 0.1f;
	Vector3 _lightStartingPos;
	Transform _lightTransform;

	
	void Start ()
	{
		_lightTransform = transform;
		_lightStartingPos = transform.position;
	}
	
	void Update ()
	{
		//Random range of 0.0 - > 1.0	
		if (Random.value >= FlickerTime) {
			//Random range of LowIntensity->HighIntensity
			_flicker = Random.Range (LowIntensity, HighIntensity);
			
			// With LowFlicker on, any pick above 0.5 drops to 0.2, so the light mostly stays dim.
			if (_flicker > 0.5 && LowFlicker) {
				_flicker = 0.2f;
			}
			
			light.intensity = (float)_flicker;
		}
		
		if (TwitchLightPosition && _twitch) {
			StartCoroutine (Twitch ());
		}
	}
	
	IEnumerator Twitch ()
	{
		_twitch = false;
		// The one random delay is reused for all three waits.
		float time = Random.Range (0.01f, TwitchTime);
		_lightTransform.position = _lightStartingPos;
		yield return new WaitForSeconds (time);
		Vector3 pos = _lightStartingPos;
		pos.y += TwitchYMax;
		_lightTransform.position = pos;
		yield return new WaitForSeconds (time);
		pos.y -= TwitchYMax;
		_lightTransform.position = pos;
		yield return new WaitForSeconds (time);
		_twitch = true;
	}
}
