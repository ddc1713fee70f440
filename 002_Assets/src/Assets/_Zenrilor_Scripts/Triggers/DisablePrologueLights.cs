/*
 * When "Player" enters, stops the linked generator if one is assigned. It then disables the light
 * and any LightFlicker on each object tagged PrologueLights.
 */
using UnityEngine;

public class DisablePrologueLights : MonoBehaviour 
{
	public Generator GeneratorScript;
	private GameObject[] _lights;
	
	// Use this for initialization
	void Start () 
	{
		// Gathered once at start, so objects tagged later are not affected.
		_lights = GameObject.FindGameObjectsWithTag("PrologueLights");
	}
	
	void OnTriggerEnter(Collider other)
	{
		if (other.name.Equals("Player")) 
		{
			if (GeneratorScript)
				GeneratorScript.Running = false;
			for (int i = 0; i < _lights.Length; i++)
			{
				// Skips entries destroyed since Start.
				if(_lights[i])
				{
					_lights[i].light.enabled = false;
					LightFlicker _l = _lights[i].light.GetComponent<LightFlicker>();
					if (_l)
						_l.enabled = false;
				}
			}
		}
	}
}
