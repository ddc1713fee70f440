/*
 * Raises and lowers a lid by rotating the Door object, driven by the public RaiseTheStoreLid and
 * LowerTheStoreLid requests and the StoreLidUp state. Update acts on a raise request only while
 * the lid is down, and on a lower request only while it is up. Each coroutine clears both requests
 * on entry and blocks its own restart until it finishes, so the lid can be cycled repeatedly.
 * StoreLidUp changes only at the end of a move, so a request for the opposite move made mid-move
 * stays pending and starts as soon as that move ends.
 */
using UnityEngine;
using System.Collections;

public class MetalBoxMechanism : MonoBehaviour
{
	public GameObject Door;
	public bool RaiseTheStoreLid;
	public bool LowerTheStoreLid;
	public bool StoreLidUp;

	bool _raiseStoreLid;
	bool _lowerStoreLid;
	
	Hashtable _raiseLidHT = new Hashtable();
	Hashtable _lowerLidHT = new Hashtable();
	
	/// <summary>
	/// Runs in Start rather than Awake, so request flags set on this component before its Start
	/// runs are reset to false here.
	/// </summary>
	void Start()
    {
		RaiseTheStoreLid = false;
		
        _raiseStoreLid = true;
        _lowerStoreLid = true;
        
		LowerTheStoreLid = false;
        StoreLidUp = false;
        
        _raiseLidHT.Add("easetype", iTween.EaseType.easeInOutCirc);
        _raiseLidHT.Add("time", 3.3f);
        // RotateBy multiplies by 360, so 0.3 on y is 108 degrees over 3.3 seconds; lowering uses
        // the same amount in reverse, so the two moves cancel.
        _raiseLidHT.Add("y", 0.3f);		
		
		_lowerLidHT.Add("easetype", iTween.EaseType.easeInOutCirc);
        _lowerLidHT.Add("time", 3.3f);
        _lowerLidHT.Add("y", -0.3f);
    }
	
	// Update is called once per frame
	void Update ()
	{		
		//when lever pulled
		if(RaiseTheStoreLid == true && StoreLidUp == false)
		{
			if(_raiseStoreLid == true)
			{
                StartCoroutine(RaiseStoreLid());		
			}		
		}
		
		//when lever pulled
		if(LowerTheStoreLid == true && StoreLidUp == true)
		{
			if(_lowerStoreLid == true)
			{
                StartCoroutine(LowerStoreLid());		
			}		
		}
	}
	
	IEnumerator RaiseStoreLid()
    {	
		//turn off next time func is called
		LowerTheStoreLid = false;
		_raiseStoreLid = false;
		RaiseTheStoreLid = false;
        
		//give it some time to move around a bit
		iTween.RotateBy(Door, _raiseLidHT);		
		
		// Tests checkpoints 0 to 15 only, not 16, so the lid is silent when only checkpoint 16 has
		// started.
		if(GlobalData.Instance.CheckPoint0_Started == true||
			GlobalData.Instance.CheckPoint1_Started == true||
			GlobalData.Instance.CheckPoint2_Started == true||
			GlobalData.Instance.CheckPoint3_Started == true||
			GlobalData.Instance.CheckPoint4_Started == true||
			GlobalData.Instance.CheckPoint5_Started == true||
			GlobalData.Instance.CheckPoint6_Started == true||
			GlobalData.Instance.CheckPoint7_Started == true||
			GlobalData.Instance.CheckPoint8_Started == true||
			GlobalData.Instance.CheckPoint9_Started == true||
			GlobalData.Instance.CheckPoint10_Started == true||
			GlobalData.Instance.CheckPoint11_Started == true||
			GlobalData.Instance.CheckPoint12_Started == true||
			GlobalData.Instance.CheckPoint13_Started == true||
			GlobalData.Instance.CheckPoint14_Started == true||
			GlobalData.Instance.CheckPoint15_Started == true)
		{
			if(GlobalData.Instance.SoundSFXOn == true)
			{
				Door.audio.Play();
			}
		}
		// The raise flag is re-armed only after the 3.3-second move, and StoreLidUp is set last;
		// that is what lets Update accept a lower request.
		yield return new WaitForSeconds(3.3F);
		_raiseStoreLid = true;
		StoreLidUp = true;		
	}
	
	IEnumerator LowerStoreLid()
    {	
		//turn off next time func is called
		RaiseTheStoreLid = false;
		_lowerStoreLid = false;
        LowerTheStoreLid = false;
        
		//give it some time to move around a bit
		iTween.RotateBy(Door, _lowerLidHT);		
		// Lowering waits 3 seconds before its sound and then 0.5 more, so StoreLidUp turns false
		// 3.5 seconds after the move starts, 0.2 seconds after the 3.3-second rotation ends.
		yield return new WaitForSeconds(3F);
		
		if(GlobalData.Instance.CheckPoint0_Started == true||
			GlobalData.Instance.CheckPoint1_Started == true||
			GlobalData.Instance.CheckPoint2_Started == true||
			GlobalData.Instance.CheckPoint3_Started == true||
			GlobalData.Instance.CheckPoint4_Started == true||
			GlobalData.Instance.CheckPoint5_Started == true||
			GlobalData.Instance.CheckPoint6_Started == true||
			GlobalData.Instance.CheckPoint7_Started == true||
			GlobalData.Instance.CheckPoint8_Started == true||
			GlobalData.Instance.CheckPoint9_Started == true||
			GlobalData.Instance.CheckPoint10_Started == true||
			GlobalData.Instance.CheckPoint11_Started == true||
			GlobalData.Instance.CheckPoint12_Started == true||
			GlobalData.Instance.CheckPoint13_Started == true||
			GlobalData.Instance.CheckPoint14_Started == true||
			GlobalData.Instance.CheckPoint15_Started == true)
		{
			if(GlobalData.Instance.SoundSFXOn == true)
			{
				Door.audio.Play();
			}
		}
		
		yield return new WaitForSeconds(0.5F);
		_lowerStoreLid = true;
		StoreLidUp = false;		
	}
}
