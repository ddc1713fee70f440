/*
 * Blinks this object's Light in a repeating distress pattern. Update starts PlaySOSCode whenever
 * no run is in progress, and the coroutine toggles the light through three short flashes, three
 * long ones and three short ones, then rests four seconds before allowing the next run.
 */
using UnityEngine;
using System.Collections;

public class SOSLight : MonoBehaviour {
	
    private Light _light;
	private bool _playCode = true;

	// Use this for initialization
	void Start ()
    {
        this._light = this.light;
    }
	
	// Update is called once per frame
	void Update ()
	{
		// _playCode is the only guard against overlapping runs; the coroutine clears it at its
		// start and sets it again only at its very end.
		if (_playCode == true)
		{
			this.StartCoroutine(this.PlaySOSCode());
		}
	}
	
	IEnumerator PlaySOSCode()
	{
		_playCode = false;
		
		// Each run starts after a random 0 to 0.1 s delay, so the cycle length varies slightly
		// from run to run.
		yield return new WaitForSeconds(Random.Range(0.0f, 0.1f));
			
		_light.enabled = true;
			
		yield return new WaitForSeconds(0.5f);
			
		_light.enabled = false;
			
		yield return new WaitForSeconds(0.5f);
			
		_light.enabled = true;
			
		yield return new WaitForSeconds(0.5f);
			
		_light.enabled = false;

		yield return new WaitForSeconds(0.5f);
			
		_light.enabled = true;
			
		yield return new WaitForSeconds(0.5f);
			
		_light.enabled = false;
			
		yield return new WaitForSeconds(0.5f);
			
		_light.enabled = false;
			
		yield return new WaitForSeconds(2.0f);
			
		// Long flashes stay on 1.5 s against 0.5 s for short ones, and the 2 s dark gaps separate
		// the three groups.
		_light.enabled = true;
			
		yield return new WaitForSeconds(1.5f);
			
		_light.enabled = false;
			
		yield return new WaitForSeconds(0.5f);
			
		_light.enabled = true;
			
		yield return new WaitForSeconds(1.5f);
			
		_light.enabled = false;
			
		yield return new WaitForSeconds(0.5f);
			
		_light.enabled = true;
			
		yield return new WaitForSeconds(1.5f);
			
		_light.enabled = false;
			
		yield return new WaitForSeconds(0.5f);
			
		_light.enabled = false;
			
		yield return new WaitForSeconds(2.0f);
			
		_light.enabled = true;
			
		yield return new WaitForSeconds(0.5f);
			
		_light.enabled = false;
			
		yield return new WaitForSeconds(0.5f);
			
		_light.enabled = true;
			
		yield return new WaitForSeconds(0.5f);
			
		_light.enabled = false;
			
		yield return new WaitForSeconds(0.5f);
			
		_light.enabled = true;
			
		yield return new WaitForSeconds(0.5f);
			
		_light.enabled = false;
			
		yield return new WaitForSeconds(0.5f);
			
		_light.enabled = false;
			
		yield return new WaitForSeconds(4.0f);
		
		_playCode = true;
	}
}
