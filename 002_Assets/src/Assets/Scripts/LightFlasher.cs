/*
 * Blinks the light on for TimeOn seconds and off for TimeOff seconds; _lightOn stays true through
 * each whole cycle, so Update starts only one coroutine at a time.
 */
using UnityEngine;
using System.Collections;

public class LightFlasher : MonoBehaviour
{	
	bool _lightOn;
	
	public float TimeOn = 1;
	public float TimeOff = 1;
	
	void Start ()
	{
		_lightOn = false;
		gameObject.light.enabled = false;
	}
	
	void Update ()
	{
		if (!_lightOn) {
			StartCoroutine (flashLight ());
		}
	}
	
	IEnumerator flashLight ()
	{
		_lightOn = true;
		gameObject.light.enabled = true;
		yield return new WaitForSeconds (TimeOn);
		gameObject.light.enabled = false;
		yield return new WaitForSeconds (TimeOff);
		_lightOn = false;
	}
}
