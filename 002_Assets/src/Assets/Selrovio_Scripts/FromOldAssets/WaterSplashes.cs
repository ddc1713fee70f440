/*
 * Plays a splash at this object at random intervals, but only when the player is near: each pass
 * spawns SplashPrefab, with sound if enabled, then waits before Update starts the next pass.
 */
using UnityEngine;
using System.Collections;

public class WaterSplashes : MonoBehaviour {
	
	public GameObject SplashPrefab;
	private bool _createSplash;
	private Transform _playerTransform;
	private Transform _transform;
	public bool LongDistance;	
	
	void Awake () {
		_playerTransform = GameObject.Find("Player").transform;
		_createSplash = true;
		_transform = transform;
	}

	void Update () {
		if (_createSplash) {
            StartCoroutine(CreateSplash());
        }
	}
	
	IEnumerator CreateSplash() {
		_createSplash = false;
		if(LongDistance){
			// Long-distance splashers trigger within 35 units of the player, others within 17.
			if(Vector3.Distance(_playerTransform.position, _transform.position)<35){
				if (GlobalData.Instance.SoundSFXOn)
				{
					GetComponent<AudioSource>().Play();
				}
				
				Instantiate(SplashPrefab, _transform.position, _transform.rotation);
			}
		}
		else{
			if(Vector3.Distance(_playerTransform.position, _transform.position)<17){
				
				if (GlobalData.Instance.SoundSFXOn)
				{
					GetComponent<AudioSource>().Play();
				}
				Instantiate(SplashPrefab, _transform.position, _transform.rotation);
			}
		}
		
		// The float Random.Range gives a 5 to 15 s pause; _createSplash stays false until then so
		// only one coroutine runs at a time.
		yield return new WaitForSeconds(Random.Range(5f, 15f));
		_createSplash = true;
	}		
}
