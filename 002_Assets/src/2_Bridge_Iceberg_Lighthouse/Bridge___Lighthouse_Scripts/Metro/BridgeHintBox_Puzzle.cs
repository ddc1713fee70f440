/*
 * Opens and closes two hinged lids on a hint box through public request flags. Each frame, Update
 * starts a lid's coroutine only when that lid is in the opposite state and the same move is not
 * already running. The coroutine clears the requests, rotates the lid with iTween, plays the lid's
 * own AudioSource if SFX are on, and after the 3 s tween records the new state.
 */
using UnityEngine;
using System.Collections;

public class BridgeHintBox_Puzzle : MonoBehaviour {
	
	public GameObject LeftLid, RightLid;
	public bool RaiseTheLeftLid, LowerTheLeftLid;
	/// <summary>
	/// State flags that Update reads to decide whether a raise or lower request may start; they
	/// flip only when a move finishes.
	/// </summary>
	public bool LidLeftUp;
	
	public bool RaiseTheRightLid, LowerTheRightLid;
	public bool LidRightUp;
	
	/// <summary>
	/// Busy gates, false while their coroutine runs, so a request left true across frames cannot
	/// launch the same move twice.
	/// </summary>
	private bool _raiseLeftLid;
	private bool _lowerLeftLid;
	private bool _raiseRightLid;
	private bool _lowerRightLid;
	
	private Hashtable _raiseLeftLidHT = new Hashtable();
	private Hashtable _lowerLeftLidHT = new Hashtable();
	
	private Hashtable _raiseRightLidHT = new Hashtable();
	private Hashtable _lowerRightLidHT = new Hashtable();
	
	// Use this for initialization
	void Start ()
	{
		RaiseTheLeftLid = false;
		_raiseLeftLid = true;	
		_lowerLeftLid = true;
		LowerTheLeftLid = false;
		LidLeftUp = false;	
		
		_raiseLeftLidHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _raiseLeftLidHT.Add("time",3.00f);
		// iTween.RotateBy treats these amounts as fractions of a full turn, so 0.4 is 144 degrees
		// about z over 3 s; the right lid's tables use opposite signs so it turns the other way.
		_raiseLeftLidHT.Add("z", -0.4f);
		
		_lowerLeftLidHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _lowerLeftLidHT.Add("time",3.00f);
		_lowerLeftLidHT.Add("z", 0.4f);
		
		// Right Lid
		RaiseTheRightLid = false;
		_raiseRightLid = true;	
		_lowerRightLid = true;
		LowerTheRightLid = false;
		LidRightUp = false;	
		
		_raiseRightLidHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _raiseRightLidHT.Add("time",3.00f);
		_raiseRightLidHT.Add("z", 0.4f);
		
		_lowerRightLidHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _lowerRightLidHT.Add("time",3.00f);
		_lowerRightLidHT.Add("z", -0.4f);
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (RaiseTheLeftLid == true)
		{
			if (LidLeftUp == false)
			{
				if (_raiseLeftLid == true)
				{
					this.StartCoroutine(this.RaiseLeftLid());
				}
			}
		}
		
		if (LowerTheLeftLid == true)
		{
			if (LidLeftUp == true)
			{
				if (_lowerLeftLid == true)
				{
					this.StartCoroutine(this.LowerLeftLid());
				}
			}
		}
		
		if (RaiseTheRightLid == true)
		{
			if (LidRightUp == false)
			{
				if (_raiseRightLid == true)
				{
					this.StartCoroutine(this.RaiseRightLid());
				}
			}
		}
		
		if (LowerTheRightLid == true)
		{
			if (LidRightUp == true)
			{
				if (_lowerRightLid == true)
				{
					this.StartCoroutine(this.LowerRightLid());
				}
			}
		}
	}
	
	IEnumerator RaiseLeftLid()
	{
		// Clearing the opposite request here drops a lower request made before this raise began.
		LowerTheLeftLid = false;
		_raiseLeftLid = false;
		RaiseTheLeftLid = false;
		iTween.RotateBy(LeftLid,_raiseLeftLidHT);
		if (GlobalData.Instance.SoundSFXOn == true)
		{
			LeftLid.audio.Play();
		}
		// Waits as long as the tween, so LidLeftUp changes only once the lid has stopped.
		yield return new WaitForSeconds(3.0f);
		_raiseLeftLid = true;
		LidLeftUp = true;
	}
	
	IEnumerator LowerLeftLid()
	{	
		RaiseTheLeftLid = false;
		_lowerLeftLid = false;
		LowerTheLeftLid = false;
		iTween.RotateBy(LeftLid,_lowerLeftLidHT);
		if (GlobalData.Instance.SoundSFXOn == true)
		{
			LeftLid.audio.Play();
		}
		yield return new WaitForSeconds(3.0f);
		_lowerLeftLid = true;
		LidLeftUp = false;
	}
	
	IEnumerator RaiseRightLid()
	{
		LowerTheRightLid = false;
		_raiseRightLid = false;
		RaiseTheRightLid = false;
		iTween.RotateBy(RightLid,_raiseRightLidHT);
		if (GlobalData.Instance.SoundSFXOn == true)
		{
			RightLid.audio.Play();
		}
		yield return new WaitForSeconds(3.0f);
		_raiseRightLid = true;
		LidRightUp = true;
	}
	
	IEnumerator LowerRightLid()
	{
		RaiseTheRightLid = false;
		_lowerRightLid = false;
		LowerTheRightLid = false;
		iTween.RotateBy(RightLid,_lowerRightLidHT);
		if (GlobalData.Instance.SoundSFXOn == true)
		{
			RightLid.audio.Play();
		}
		yield return new WaitForSeconds(3.0f);
		_lowerRightLid = true;
		LidRightUp = false;
	}
}
