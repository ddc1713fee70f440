/*
 * Opens a gate and its latch on request with iTween and can hand a camera pivot to the cutscene
 * camera's SlowTrack. Other scripts set OpenLatch or OpenGate; Update sees the flag and starts the
 * matching coroutine. Each coroutine clears its private guard first, so each animation starts only
 * once. Awake finds the gate, latch and pivot children by name, and the SlowTrack on a 'Cutscene
 * Camera' object, so those objects must exist before any Update runs.
 */
using UnityEngine;
using System.Collections;

public class GenericWoodenGate : MonoBehaviour {
	
	public GameObject Gate;
	public GameObject Latch;
	public GameObject CamTrackPivot;
	
	private SlowTrack _slowTrackScript;
	
	public bool OpenLatch;
	public bool OpenGate;
	
	public bool CameraTrack;
	public float DistanceBehind;
	public float Height;
	public float RightLeft;
	public float Duration;
	public float AdditionalDistance;
	
	private bool _openLatch;
	private bool _openGate;
		
	/// <summary>
	/// Built once in Awake and reused. With a spring ease, the latch turns -0.55 on z over 2 s and
	/// the gate turns -0.25 on y over 5 s. iTween RotateBy reads these as fractions of a full turn,
	/// so -0.25 is a 90° swing.
	/// </summary>
	private readonly Hashtable _latchUpHT = new Hashtable();
	private readonly Hashtable _openGateHT = new Hashtable();

	public bool PuzzleComplete {get; set;}
	
	public bool HasWalkingStickBeenFound {get; set;}
	
	void Awake() 
	{
		Gate = transform.Find("Generic_Wooden_Gate").gameObject;
		Latch = Gate.transform.Find("Generic_Wooden_Latch").gameObject;
		CamTrackPivot = transform.Find("CameraTrackPivot").gameObject;
		_slowTrackScript = GameObject.Find("Cutscene Camera").GetComponent<SlowTrack>();
		HasWalkingStickBeenFound = false;
		OpenLatch = false;
		OpenGate = false;
		// The guards start true and only the coroutines clear them. Without them, a request flag
		// the caller leaves on would restart the animation every frame.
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
			
			// Camera tracking runs only if one of checkpoints 0–4 was started. CameraTrack is
			// cleared after SlowTrack is configured, so the settings are copied once per request
			// even though OpenGate stays true.
			if(GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started 
				|| GlobalData.Instance.CheckPoint4_Started)
			{				
				if(CameraTrack)
				{
				
					_slowTrackScript.enabled = true; 
					_slowTrackScript.ObjectToTrack = CamTrackPivot;
					_slowTrackScript.DistanceBehind = DistanceBehind;
					_slowTrackScript.AdditionalDistance = AdditionalDistance;
					_slowTrackScript.Height = Height;
					_slowTrackScript.RightLeft = RightLeft;
					_slowTrackScript.Duration = Duration;
					
					_slowTrackScript.TrackObject = true;
					CameraTrack = false;
					
				}
			}
		}
	}
	
	private IEnumerator OpenLatchCoRoutine()
	{
		_openLatch = false;
		// The collider is removed before the swing, so the opened latch no longer collides.
		if(Latch.collider != null)
		{
			Destroy(Latch.collider);
		}		
		
		iTween.RotateBy(Latch, _latchUpHT);
		if(GlobalData.Instance.SoundSFXOn)
		{
			Latch.audio.Play();
		}
		// This wait matches the 2 s tween and is the last step; nothing runs after it.
		yield return new WaitForSeconds(2.0f);
	}
	
	private IEnumerator OpenGateCoRoutine()
	{
		_openGate = false;
		if(Gate.collider != null)
		{
			Destroy(Gate.collider);
		}	
		
		iTween.RotateBy(Gate, _openGateHT);
		if(GlobalData.Instance.SoundSFXOn)
		{
			Gate.audio.Play();
		}
		yield return new WaitForSeconds(5.0f);
		
	}
}
