/*
 * Holds a candle unlit until other code sets Lit. At start it finds the Flame emitter under
 * CandleShaft and the "Point light" under it, and turns both off. Once Lit is true, Update turns
 * them on and removes this component.
 */
using UnityEngine;

public class Candle : MonoBehaviour {
	
	public bool Lit;
	
	public ParticleEmitter _flame;
	public Light _light;
	
	// Use this for initialization
	void Start () 
	{
		Lit = false;
		_flame = transform.FindChild("CandleShaft").FindChild("Flame").gameObject.GetComponent<ParticleEmitter>();
		_light = _flame.transform.FindChild("Point light").gameObject.light;
		_flame.emit = false;
		_light.enabled = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Lit == true)
		{
			_flame.emit = true;
			_light.enabled = true;
			// Removing the component ends the per-frame check after lighting.
			Destroy(this);
		}
	}
}
