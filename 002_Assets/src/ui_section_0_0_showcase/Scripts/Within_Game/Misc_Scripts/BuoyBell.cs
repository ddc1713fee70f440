/*
 * Rings the buoy bell over and over. Each chime plays the clip if SFX are on, then waits a random
 * 1.5 to 3 times the clip's length; for a 2 s clip that is 3 to 6 s.
 */
using UnityEngine;
using System.Collections;

public class BuoyBell : MonoBehaviour {

	private float _clipLength;
	
	private bool _chime;

	
	
	void Start () 
	{
		_clipLength = audio.clip.length;
		_chime = true;
	}
	void Update () 
	{
		if(_chime)
		{
			float T = (Random.Range(_clipLength * 1.5f, _clipLength * 3f));
			StartCoroutine(Chime(T));
		}
	}
	
	private IEnumerator Chime(float time)
	{
		_chime = false;
		
		if(GlobalData.Instance.SoundSFXOn)
		{
			audio.PlayOneShot(audio.clip);
		}
		yield return new WaitForSeconds(time);
		_chime = true;
		
	}
}
