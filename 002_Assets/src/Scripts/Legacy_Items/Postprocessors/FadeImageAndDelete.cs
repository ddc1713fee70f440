/*
 * A tenth of a second after starting, fades this object's colour to transparent black over 0.2
 * seconds, then destroys the object.
 */
using UnityEngine;
using System.Collections;

public class FadeImageAndDelete : MonoBehaviour 
{
	private float _timer;
	private bool _fade;
	private bool _started;

	private void Start () 
	{
		_timer = 0f;
		_fade = false;
	}

	private void Update () 
	{
		_timer += Time.deltaTime;

		if (_timer >= 0.1f && !_started)
		{
			_fade = true;
			_started = true;
		}

		if (_fade)
		{
			StartCoroutine(Fade());
		}
	}

	private IEnumerator Fade()
	{
		// Cleared before yielding, so later frames start no further coroutines.
		_fade = false;
		iTween.ColorTo(gameObject,new Color(0,0,0,0), 0.2f);
		yield return new WaitForSeconds(0.2f);
		
		Destroy(gameObject);
	}
}
