/*
 * Sways the object about x by a random amount out and back with iTween, one cycle per coroutine,
 * with _rotate blocking overlap; with EnableiTweenCulling on, a new cycle starts only while the
 * MeshRenderer is enabled.
 */
using UnityEngine;
using System.Collections;

public class PowerLineRotator : MonoBehaviour
{	
	public float RotateTime = 0.75f;
	public float MaxAmount = 0.2f;
	public bool EnableiTweenCulling = true;
	
	bool _rotate;
	MeshRenderer _mr;
	
	Hashtable _rotatePlusHt = new Hashtable ();
	Hashtable _rotateNegHt = new Hashtable ();
	
	void Start ()
	{
		_rotate = true;
		_mr = gameObject.GetComponent<MeshRenderer> ();
	}
	
	void Update ()
	{
		if (EnableiTweenCulling) {
			if (_rotate && _mr.enabled) {
				StartCoroutine (Rotate ());
			}
			
		} else {
			if (_rotate) {
				StartCoroutine (Rotate ());
			}
		}
	}
	
	IEnumerator Rotate ()
	{
		_rotate = false;
		
		float amount = Random.Range (0.1f, MaxAmount);
		// The whole cycle lasts from RotateTime to three times that, split evenly: with 0.75 it is
		// 0.75–2.25 s, so each half is 0.375–1.125 s.
		float time = Random.Range (RotateTime, RotateTime * 3);
		
		_rotatePlusHt.Clear ();
		_rotatePlusHt.Add ("easetype", iTween.EaseType.easeInOutSine);
		_rotatePlusHt.Add ("time", time * 0.5f);
		_rotatePlusHt.Add ("x", amount);
		
		_rotateNegHt.Clear ();
		_rotateNegHt.Add ("easetype", iTween.EaseType.easeInOutSine);
		_rotateNegHt.Add ("time", time * 0.5f);
		_rotateNegHt.Add ("x", -amount);
		
		iTween.RotateBy (gameObject, _rotatePlusHt);
		yield return new WaitForSeconds (time * 0.5f);
		
		iTween.RotateBy (gameObject, _rotateNegHt);
		yield return new WaitForSeconds (time * 0.5f);
		
		_rotate = true;
	}
}
