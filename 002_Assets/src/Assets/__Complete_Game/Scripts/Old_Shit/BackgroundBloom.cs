using UnityEngine;

public class BackgroundBloom : MonoBehaviour {
	
	public BloomAndLensFlares BloomScript;
	public float _intensity;
	public bool _up;
	
	// Use this for initialization
	void Start () 
	{
		_intensity = 0f;
		_up = true;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if ( _up )
			_intensity += Time.deltaTime * 0.2f;
		else
			_intensity -= Time.deltaTime * 0.2f;
		
		// Intensity moves 0.2 per second between about -1.8 and 1.8, so one full sweep takes about
		// 18 seconds.
		if ( _intensity > 1.8 ) _up = false;
		
		if ( _intensity < -1.8) _up = true;
		
		BloomScript.bloomIntensity = _intensity;
	}
}
