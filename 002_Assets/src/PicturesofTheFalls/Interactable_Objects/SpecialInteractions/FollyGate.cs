/*
 * Opens a latch and a gate as two independent one-shot animations, each started from Update when
 * its public request flag turns true. A private flag per animation is cleared as its coroutine
 * starts, so each runs at most once. Opening the gate also changes which colliders are active.
 * Eight seconds later it removes this component, after which a latch request not yet acted on is
 * no longer seen.
 */
using UnityEngine;
using System.Collections;

public class FollyGate : MonoBehaviour
{
	public GameObject Gate;
	public GameObject Latch;
	public BoxCollider BridgetCrossCollider;
	public BoxCollider MetalBoxDoorCollider;
	
	public bool OpenLatch;
	public bool OpenGate;

	/// <summary>
	/// Both start true and are cleared for good on entry to their coroutine; nothing in this class
	/// sets them back.
	/// </summary>
	bool _openLatch;
	bool _openGate;
	
	Hashtable _latchUpHT = new Hashtable();
	Hashtable _openGateHT = new Hashtable();
	
	void Awake()
    {
		OpenLatch = false;
		OpenGate = false;
		
        _openLatch = true;
        _openGate = true;
        
        
		_latchUpHT.Add("easetype", iTween.EaseType.easeLinear);
        // RotateBy amounts are fractions of a full turn, so -0.55 on z rotates the latch 198
        // degrees over 2 seconds.
        _latchUpHT.Add("time", 2f);
        _latchUpHT.Add("z", -0.55f);	
		
		_openGateHT.Add("easetype", iTween.EaseType.easeLinear);
        _openGateHT.Add("time", 5f);
        // -0.25 on y is a quarter turn, 90 degrees, over 5 seconds.
        _openGateHT.Add("y", -0.25f);
    }
	
	// Update is called once per frame
	void Update ()
	{		
		//when lever pulled
		if(OpenLatch == true)
		{
			if(_openLatch == true)
			{
                StartCoroutine(OpenLatchCoRoutine());		
			}		
		}
		
		//when lever pulled
		if(OpenGate == true)
		{
			if(_openGate == true)
			{
                StartCoroutine(OpenGateCoRoutine());		
			}		
		}
	}
	
	IEnumerator OpenLatchCoRoutine()
    {	
		//turn off next time func is called
		_openLatch = false;
        
		//give it some time to move around a bit
		iTween.RotateBy(Latch, _latchUpHT);		
		
		// The latch sound needs at least one of checkpoints 0 to 16 started and effects switched
		// on.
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
			GlobalData.Instance.CheckPoint15_Started == true||
			GlobalData.Instance.CheckPoint16_Started == true)
		{
			if(GlobalData.Instance.SoundSFXOn == true)
			{
				Latch.audio.Play();
			}
		}
		
		yield return new WaitForSeconds(2);		
	}
	
	IEnumerator OpenGateCoRoutine()
	{				
		//turn off next time func is called
		_openGate = false;
		
		// These two colliders are switched on as the gate opens. The gate's own collider is
		// removed before the swing starts, so it stops blocking from the first frame of the
		// rotation.
		BridgetCrossCollider.enabled = true;
		MetalBoxDoorCollider.enabled = true;
		
		Destroy(Gate.collider);
		iTween.RotateBy(Gate, _openGateHT);	
		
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
			GlobalData.Instance.CheckPoint15_Started == true||
			GlobalData.Instance.CheckPoint16_Started == true)
		{
			if(GlobalData.Instance.SoundSFXOn == true)
			{
				Gate.audio.Play();
			}
		}
		
		// Allows 5 seconds for the rotation plus 3 more before the component removes itself;
		// destroying it also ends the Update polling.
		yield return new WaitForSeconds(5);
		
		yield return new WaitForSeconds(3);
		
		//destroy this script
		Destroy(this);
		
	}
}
