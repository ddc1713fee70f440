/*
 * Raises a well grate and spins its spindle once RaiseGrate is set. Update starts GrateUp once,
 * guarded by _raiseGrate. GrateUp removes the crank and spindle colliders, moves this object 1.56
 * on y and turns the spindle ten full turns over 25 s, then destroys only this component.
 */
using UnityEngine;
using System.Collections;

public class WellGrate : MonoBehaviour {
	
	public bool RaiseGrate;
	
	private bool _raiseGrate;		
	
	public GameObject Spindle;
	
	public GameObject CrankHandle;
	
	private readonly Hashtable _spindleHandleHT = new Hashtable();
	private readonly Hashtable _grateHT = new Hashtable();
	

	// Use this for initialization
	void Start () {
		
		RaiseGrate = false;
		_raiseGrate = true;
		
		_spindleHandleHT.Add("easetype", iTween.EaseType.spring);
		_spindleHandleHT.Add("time", 25.0f);
		_spindleHandleHT.Add("z", 10.0f);
		
		_grateHT.Add("easetype", iTween.EaseType.spring);
		_grateHT.Add("time", 25.0f);
		_grateHT.Add("y", 1.56f);
	}
	
	// Update is called once per frame
	void Update () 
	{
	
		if(RaiseGrate)
		{
			if(_raiseGrate)
			{
				StartCoroutine(GrateUp());	
			}
		}
		
	}
	
	
	
	private IEnumerator GrateUp()
	{
		_raiseGrate = false;
		Destroy(CrankHandle.collider);
		Destroy(Spindle.collider);
		iTween.MoveBy(gameObject, _grateHT);
		iTween.RotateBy(Spindle, _spindleHandleHT);
		yield return new WaitForSeconds(25.0f);
		Destroy(this);
	}
}
