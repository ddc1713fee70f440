/*
 * Runs a dock generator that, while Running is true, spins its handle, shakes its body and
 * flickers four spotlights, fading each light's beam mesh to match. Three of the lights ease
 * toward random intensity targets refreshed every 0.5 s. The second light is read rather than
 * driven, and only its beam alpha and flare follow its intensity. The lights are switched on in
 * the first running frame, and when Running goes false only the handle slows.
 */
using UnityEngine;
using System.Collections;

public class DockGenerator : MonoBehaviour {
	
	public GameObject Body;
	public GameObject HandlePivot;
	/// <summary>
	/// Indexed 0 to 3 throughout, so both arrays need at least four entries in matching order.
	/// </summary>
	public Light[] SpotLights;
	public GameObject[] SpotLightBeams;
	
	//_ GENERATOR VARIABLES
	private float intensity1;
	private float currentIntensity1;
	private float intensity3;
	private float currentIntensity3;
	private float intensity4;
	private float currentIntensity4;
	public float minLightIntensity;
	
	public Flare flare;
	
	private Transform _handlePivotTransform;
	public bool Running;
	private float _handleSpeed;
	private Vector3 _bodyPos;
	private bool _jiggle = true;
	private float _timer;
	private bool _generatorRunning = true;
	private bool _enableLights = true;
	
	private Hashtable _bodyJiggleHT = new Hashtable();

	// Use this for initialization
	void Start ()
	{
		_timer = 0.0f;
		Running = false;
		_handleSpeed = 0.0f;
		_bodyPos = Body.transform.position;
		
		intensity1 = Random.Range(minLightIntensity, 1.5f);
		// Current intensities are read before the loop below zeroes the lights, so the first
		// easing starts from the intensity set in the scene.
		currentIntensity1 = SpotLights[0].intensity;
		
		intensity3 = Random.Range(minLightIntensity, 1.5f);
		currentIntensity3 = SpotLights[2].intensity;
		
		intensity4 = Random.Range(minLightIntensity, 1.5f);
		currentIntensity4 = SpotLights[3].intensity;
		
		foreach (Light thisLight in SpotLights)
		{
			thisLight.intensity = 0.0f;
			thisLight.enabled = false;
		}
		
		foreach (GameObject thisMesh in SpotLightBeams)
		{
			// Beams start fully transparent; the tint stays fixed and only alpha changes later.
			thisMesh.renderer.material.color = new Color(0.98f, 1.0f, 0.86f, 0.0f);
		}
		
		_handlePivotTransform = HandlePivot.transform;	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Running == true)
		{
			_handleSpeed += Time.deltaTime * 40.0f;
			if (_handleSpeed >= 400.0f)
			{
				_handleSpeed = 400.0f;
			}
			_handlePivotTransform.Rotate(_handleSpeed * Time.deltaTime, 0.0f, 0.0f);
			
			if (_jiggle == true)
			{
				this.StartCoroutine(this.JiggleBody());
			}
			
			// IF GENERATOR RUNNING
			
			if (_generatorRunning == true)
			{
				_timer += Time.deltaTime;
				
				if (_timer >= 0.5f)
				{
					// Fresh targets between minLightIntensity and 1.5 every 0.5 s produce the
					// flicker.
					intensity1 = Random.Range(minLightIntensity, 1.5f);
					intensity3 = Random.Range(minLightIntensity, 1.5f);
					intensity4 = Random.Range(minLightIntensity, 1.5f);
					_timer = 0.0f;					
				}
				
				// #1 SPOT
				float newIntensity1 = iTween.FloatUpdate(currentIntensity1, intensity1, 0.5f);
				// FloatUpdate moves the current value part way toward the target each frame, and
				// storing it back makes the next frame continue from there; beam alpha is 0.66
				// times intensity, so 1.5 gives 0.99.
				float alpha1 = newIntensity1 * 0.66f;
				SpotLights[0].intensity = newIntensity1;
				SpotLightBeams[0].renderer.material.color = new Color(0.98f, 1.0f, 0.86f, alpha1);
				currentIntensity1 = newIntensity1;
				
				// #2 SPOT
				float newIntensity2 = SpotLights[1].intensity;
				float alpha2 = newIntensity2 * 0.66f;
				
				// Alpha under 0.25 means intensity under about 0.38, and then the flare is
				// removed.
				if (alpha2 < 0.25f)
				{
					SpotLights[1].flare = null;
				}
				else
				{
					SpotLights[1].flare = flare;
				}
				
				SpotLightBeams[1].renderer.material.color = new Color(0.98f, 1.0f, 0.86f, alpha2);
			
				// #3 SPOT
				float newIntensity3 = iTween.FloatUpdate(currentIntensity3, intensity3, 0.5f);
				float alpha3 = newIntensity3 * 0.66f;
				SpotLights[2].intensity = newIntensity3;
				SpotLightBeams[2].renderer.material.color = new Color(0.98f, 1.0f, 0.86f, alpha3);
				currentIntensity3 = newIntensity3;
				
				// #4 SPOT
				float newIntensity4 = iTween.FloatUpdate(currentIntensity4, intensity4, 0.5f);
				float alpha4 = newIntensity4 * 0.66f;
				SpotLights[3].intensity = newIntensity4;
				SpotLightBeams[3].renderer.material.color = new Color(0.98f, 1.0f, 0.86f, alpha4);
				currentIntensity4 = newIntensity4;	

				// Runs once: after the first running frame _enableLights stays false, and nothing
				// here disables the lights again.
				if (_enableLights == true)
				{
					foreach (Light thisLight in SpotLights)
					{
						thisLight.enabled = true;
					}	
					
					_enableLights = false;				
				}
				
			
			}
			
		}
		else
		{
			_handleSpeed -= Time.deltaTime * 140.0f;
			if (_handleSpeed <= 0.0f)
			{
				_handleSpeed = 0.0f;
				Running = false;
			}
			_handlePivotTransform.Rotate(_handleSpeed * Time.deltaTime, 0.0f, 0.0f);
		}
	}
	
	IEnumerator JiggleBody()
	{
		_jiggle = false;
		
		Vector3 pos = _bodyPos + Random.insideUnitSphere * 0.01f;
		
		_bodyJiggleHT.Clear();
		
		_bodyJiggleHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _bodyJiggleHT.Add("position", pos);
        _bodyJiggleHT.Add("time",0.15f);
	
		iTween.MoveTo(Body, _bodyJiggleHT);
		
		yield return new WaitForSeconds(0.15f);
		
		_jiggle = true;
	}
}
