/*
 * Opens a latch and a gate when other scripts set OpenLatch and OpenGate. Private guards set true
 * in Awake make each animation start only once. The gate coroutine waits 8 s in total, which
 * covers the 5 s swing, then destroys the whole GameObject; that also stops any coroutine still
 * running on it.
 */
using UnityEngine;
using System.Collections;

public class WoodenGatePuzzle : MonoBehaviour {
	
	public GameObject Gate;
	public GameObject Latch;
	
	public bool OpenLatch;
	public bool OpenGate;
	
	private bool _openLatch;
	private bool _openGate;
		
	
	/// <summary>
	/// With a spring ease, the latch turns -0.55 of a full turn on z over 2 s and the gate -0.25
	/// (90°) on y over 5 s.
	/// </summary>
	private readonly Hashtable _latchUpHT = new Hashtable();
	private readonly Hashtable _openGateHT = new Hashtable();

	
	public bool PuzzleComplete {get; set;}
	
	public bool HasWalkingStickBeenFound {get; set;}
	
	
	void Awake() 
	{
		
		HasWalkingStickBeenFound = false;
		OpenLatch = false;
		OpenGate = false;
		_openLatch = true;
		_openGate = true;
		
		
		_latchUpHT.Add("easetype", iTween.EaseType.spring);
		_latchUpHT.Add("time", 2.0f);
		_latchUpHT.Add("z", -0.55f);
		
		_openGateHT.Add("easetype", iTween.EaseType.spring);
		_openGateHT.Add("time", 5.0f);
		_openGateHT.Add("y", -0.25f);
	}

	
	
	void Update() 
	{

		
		if(OpenLatch)
		{
			if(_openLatch)
			{
				StartCoroutine(OpenLatchCoRoutine());
			}
		}
		
		if(OpenGate)
		{
			if(_openGate)
			{
				StartCoroutine(OpenGateCoRoutine());
			}
		}
		
		
		
	}
	
	
	
	private IEnumerator OpenLatchCoRoutine()
	{
		_openLatch = false;
		iTween.RotateBy(Latch, _latchUpHT);
		if(GlobalData.Instance.SoundSFXOn)
		{
			Latch.audio.Play();
		}
		yield return new WaitForSeconds(2.0f);
	}
	
	private IEnumerator OpenGateCoRoutine()
	{
		_openGate = false;
		iTween.RotateBy(Gate, _openGateHT);
		if(GlobalData.Instance.SoundSFXOn)
		{
			Gate.audio.Play();
		}
		yield return new WaitForSeconds(5.0f);
		
		
		yield return new WaitForSeconds(3.0f);
		
		Destroy(gameObject);
	
	}
}
