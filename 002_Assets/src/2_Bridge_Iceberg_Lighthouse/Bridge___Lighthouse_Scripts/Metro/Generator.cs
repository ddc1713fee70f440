/*
 * Animates a generator prop while Running is true: the handle pivot spins up to a speed cap and
 * the body shakes around its starting position. When Running is false, the handle coasts to a
 * stop.
 */
using UnityEngine;
using System.Collections;

public class Generator : MonoBehaviour {
	
	public GameObject Body;
	public GameObject HandlePivot;
	
	private Transform _handlePivotTransform;
	public bool Running;
	private float _handleSpeed;
	private Vector3 _bodyPos;
	private bool _jiggle = true;
	
	private Hashtable _bodyJiggleHT = new Hashtable();

	// Use this for initialization
	void Start ()
	{
		Running = false;
		_handleSpeed = 0.0f;
		_bodyPos = Body.transform.position;
		_handlePivotTransform = HandlePivot.transform;	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Running == true)
		{
			// Speed is in degrees per second about local x, gaining 40 per second to the 400 cap
			// (10 s from rest) and losing 140 per second when stopped (about 2.9 s from full).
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
		
		// Offsets come from the position saved in Start, so the shake never drifts; _jiggle lets
		// each 0.15 s move finish before the next starts.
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
