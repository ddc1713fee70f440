/*
 * Raises or lowers a lid on request: other code sets RaiseTheLid or LowerTheLid, and Update starts
 * the matching coroutine only when the lid is in the opposite state and no move in that direction
 * is running. Each coroutine clears both request flags, tweens the lid by 0.19 of a turn (68.4°)
 * around z over 3 seconds, and sets LidUp only after the 3-second wait.
 */
using UnityEngine;
using System.Collections;

public class StoneStore : MonoBehaviour 
{
	public bool RaiseTheLid;
	public bool LowerTheLid;
	
	public bool LidUp;
	
	private bool _raiseLid;
	private bool _lowerLid;
	
	private readonly Hashtable _raiseLidHT = new Hashtable();
	private readonly Hashtable _lowerLidHT = new Hashtable();
	
	private void Start()
	{
		RaiseTheLid = false;
		
		_raiseLid = true;
		_lowerLid = true;
		
		LowerTheLid = false;
		
		LidUp = false;
		
		_raiseLidHT.Add("easetype", iTween.EaseType.easeInOutCubic);
		_raiseLidHT.Add("time", 3f);
		_raiseLidHT.Add("z", 0.19f);
		
		_lowerLidHT.Add("easetype", iTween.EaseType.easeInOutCubic);
		_lowerLidHT.Add("time", 3f);
		_lowerLidHT.Add("z", -0.19f);
	}
	
	private void Update()
	{
		// Needs both the request and the current state, so raising a lid that is already up does
		// nothing. _raiseLid blocks restarts while the tween runs.
		if (RaiseTheLid && !LidUp && _raiseLid)
		{
			StartCoroutine(RaiseLid());
		}
		
		if (LowerTheLid && LidUp && _lowerLid)
		{
			StartCoroutine(LowerLid());
		}
	}
	
	private IEnumerator RaiseLid()
	{
		// Clears the opposite request too, so a lower request made before this raise is dropped.
		LowerTheLid = false;
		_raiseLid= false;
		
		RaiseTheLid = false;
		
		iTween.RotateBy(gameObject, _raiseLidHT);
		if (GlobalData.Instance.SoundSFXOn)
		{
			audio.Play();
		}
		
		yield return new WaitForSeconds(3);
		
		_raiseLid= true;
		// LidUp changes only after the tween ends, so a lower request is accepted only once the
		// lid has fully risen.
		LidUp = true;
	}
	
	private IEnumerator LowerLid()
	{
		RaiseTheLid = false;
		_lowerLid = false;
		
		LowerTheLid = false;
		
		iTween.RotateBy(gameObject, _lowerLidHT);
		if (GlobalData.Instance.SoundSFXOn)
		{
			audio.Play();
		}
		
		yield return new WaitForSeconds(3);
		
		_lowerLid = true;
		LidUp = false;
	}
}
