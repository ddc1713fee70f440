/*
 * Pulses the renderer's material alpha over a 20-second cycle and keeps an iTween shake running on
 * the object. Each new shake starts only after the previous one's coroutine has finished waiting.
 */
using UnityEngine;
using System.Collections;

public class ColorShadowText : MonoBehaviour {

	private BloomAndLensFlares 	B;
	
	public Color 	Col;
	public float 	_alpha;
	
	private bool 	_shakeText;
	public float 	LowAlpha;
	private float 	_timer;
	
	// Use this for initialization
	void Start () 
	{
		renderer.material.color = Col;
		_alpha = Col.a;

		_shakeText = true;
		_timer = 0.0f;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if ( _shakeText )
		{
			// ShakeText clears _shakeText on its first step, so only one shake starts per
			// 500-second wait.
			StartCoroutine( "ShakeText" );
		}
		
		_timer += Time.deltaTime;
		
		// Alpha falls 0.02 per second for the first 10 s, then rises for the next 10 s. The frame
		// that reaches 20 s resets the timer.
		if ( _timer < 10.0f )
		{
			_alpha -= Time.deltaTime * 0.02f;
		}		
		else if ( _timer >= 10.0f && _timer < 20.0f )
		{
			_alpha += Time.deltaTime * 0.02f;
		}
		else if ( _timer >= 20.0f )
		{
			_timer = 0.0f;
		}

		Col.a = _alpha;
		
		renderer.material.color = Col;
	}
	
	IEnumerator ShakeText()
	{
		_shakeText = false;
		
		iTween.ShakePosition( this.gameObject, new Vector3(0.4f, 0.4f, 0f), 500.0f );
		
		yield return new WaitForSeconds(500.0f);
		
		_shakeText = true;
	}
}
