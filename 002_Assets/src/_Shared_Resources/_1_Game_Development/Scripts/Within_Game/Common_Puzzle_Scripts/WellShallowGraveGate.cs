/*
 * Drives the gate, the plinth lid, the plinth handle and three puzzle lids through public request
 * flags that other scripts set. Update polls each flag and starts the matching coroutine only
 * while its guard is unset, and each coroutine sets its guard before anything else. Pulling the
 * handle chains into opening the puzzle lids, and that last step destroys this component. Sounds
 * and the InGameMusic percussion cue depend on checkpoint-started flags and the SFX setting.
 */
using UnityEngine;
using System.Collections;

public class WellShallowGraveGate : MonoBehaviour {
	
	public GameObject Key;
	public GameObject Gate;
	public AudioSource GateAudioSource;
	public AudioSource HandleAudioSource;
	public GameObject Lock;
	public GameObject PlinthLid;
	public GameObject PlinthHandle;
	public GameObject PlinthPuzzleLid1;
	public GameObject PlinthPuzzleLid2;
	public GameObject PlinthPuzzleLid3;
	
	/// <summary>
	/// Found on the '__Audio Events' object in Awake. OpenTheGate and MoveHandle set its
	/// PlayPercussion once their sound wait is over.
	/// </summary>
	private InGameMusic _inGameMusicScript;
	
	public GameObject PuzzleFeedbackTextPrefab;
	
	public bool PuzzleComplete = false;
	
	public bool IsKeyFound = false;
	public bool IsLockOpen = false;
	private bool _playLockOpeningSound;
	public bool IsGateOpen = false;
	public bool IsGeneratorStarted = false;
	public bool IsHandlePulled = false;
	public bool IsLightOn = false;
	public bool IsPuzzleLidsOpen = false;
	
	public bool OpenGate = false;
	public bool OpenPlinthLid = false;
	private bool _plinthLidOpen = false;
	public bool MovePlinthHandle = false;
	private bool _plinthHandleMoved = false;
	public bool OpenPlinthPuzzleLids = false;
	private bool _plinthPuzzleLidsOpen =  false;
	
	/// <summary>
	/// iTween parameter sets built once in Awake, all with a spring ease. The gate turns -0.27 of a
	/// full turn on y over 7 s. The plinth lid turns -0.35 and the puzzle lids -0.45 on x, each
	/// over 7 s. The handle slides 0.165 on z over 1.5 s.
	/// </summary>
	private readonly Hashtable _gateHT = new Hashtable();
	private readonly Hashtable _lidHT = new Hashtable();
	private readonly Hashtable _handleHT = new Hashtable();
	private readonly Hashtable _puzzleLidsHT = new Hashtable();
		
	void Awake() 
	{
		PuzzleComplete = false;
		IsGateOpen = false;
		IsLockOpen = false;
		IsKeyFound = false;
		// Lets the lock sound play at most once after IsLockOpen becomes true.
		_playLockOpeningSound = true;
		
		_gateHT.Add("easetype", iTween.EaseType.spring);
		_gateHT.Add("time", 7.0f);
		_gateHT.Add("y", -.27f);
		
		_lidHT.Add("easetype", iTween.EaseType.spring);
		_lidHT.Add("time", 7.0f);
		_lidHT.Add("x", -0.35f);
		
		_handleHT.Add("easetype", iTween.EaseType.spring);
		_handleHT.Add("time", 1.5f);
		_handleHT.Add("z", 0.165f);
		
		_puzzleLidsHT.Add("easetype", iTween.EaseType.spring);
		_puzzleLidsHT.Add("time", 7.0f);
		_puzzleLidsHT.Add("x", -0.45f);
		
		_inGameMusicScript = GameObject.Find("__Audio Events").GetComponent<InGameMusic>();
	}
		
	void Update() 
	{
		
		if(IsLockOpen)
		{
			if(_playLockOpeningSound)
			{
				if(GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started
					 || GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started || GlobalData.Instance.CheckPoint7_Started
					 || GlobalData.Instance.CheckPoint8_Started || GlobalData.Instance.CheckPoint9_Started || GlobalData.Instance.CheckPoint10_Started || GlobalData.Instance.CheckPoint11_Started
					 || GlobalData.Instance.CheckPoint12_Started)
				{
					if(GlobalData.Instance.SoundSFXOn)
					{
						Lock.audio.Play();
					}
				}
				// This flag is cleared even when no checkpoint was started. In that case the lock
				// sound is dropped for good, not put off until later.
				_playLockOpeningSound = false;
			}
		}
		
		if(OpenGate)
		{
			// IsGateOpen is also the guard, so if another script sets it to true, the gate never
			// animates.
			if(!IsGateOpen)
			{
				StartCoroutine(OpenTheGate());
			}
		}
		if(OpenPlinthLid)
		{
				if(!_plinthLidOpen)
				{
					StartCoroutine(OpenLid());
				}
		}
		
		if(MovePlinthHandle)
		{
			if(!_plinthHandleMoved)
			{
				StartCoroutine(MoveHandle());
			}
		}
		
		if(OpenPlinthPuzzleLids)
		{
			if(!_plinthPuzzleLidsOpen)
			{	
				StartCoroutine(OpenPlinthLids());
			}
		}	
		
		
		
	}
			
	private IEnumerator OpenTheGate()
	{
		IsGateOpen = true;
		
		iTween.RotateBy(Gate, _gateHT);
		
		// This check also lets demo builds through. PlayPercussion is set even when SFX are off,
		// because the wait uses the clip's length, not its playback.
		if(GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started
			 || GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started || GlobalData.Instance.CheckPoint7_Started
			 || GlobalData.Instance.CheckPoint8_Started || GlobalData.Instance.CheckPoint9_Started || GlobalData.Instance.CheckPoint10_Started || GlobalData.Instance.CheckPoint11_Started
			 || GlobalData.Instance.CheckPoint12_Started || GlobalData.Instance.ThisBuildIsADemo)
		{
			if(GlobalData.Instance.SoundSFXOn)
			{
				GateAudioSource.Play();
			}
			
			// Example: a 2 s gate clip sets PlayPercussion 2.5 s after the swing starts.
			yield return new WaitForSeconds(GateAudioSource.clip.length + 0.5f);	
			
			_inGameMusicScript.PlayPercussion = true;
		}	

	}
	
	private IEnumerator OpenLid()
	{	
		_plinthLidOpen = true;
		
		iTween.RotateBy(PlinthLid, _lidHT);
		yield return new WaitForSeconds(7.0f);
	}
	
	private IEnumerator MoveHandle()
	{
		_plinthHandleMoved = true;
		IsHandlePulled = true;
		
		Destroy(PlinthHandle.collider);
		iTween.MoveBy(PlinthHandle, _handleHT);
		
		if(GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started
			 || GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started || GlobalData.Instance.CheckPoint7_Started
			 || GlobalData.Instance.CheckPoint8_Started || GlobalData.Instance.CheckPoint9_Started || GlobalData.Instance.CheckPoint10_Started || GlobalData.Instance.CheckPoint11_Started
			 || GlobalData.Instance.CheckPoint12_Started || GlobalData.Instance.ThisBuildIsADemo)
		{
			if(GlobalData.Instance.SoundSFXOn)
			{
				HandleAudioSource.Play();
			}
			yield return new WaitForSeconds(HandleAudioSource.clip.length + 0.5f);
			_inGameMusicScript.PlayPercussion = true;
		}
		
		// With a checkpoint or the demo flag this runs after the sound wait; otherwise it runs at
		// once. Update then starts OpenPlinthLids on a later frame.
		OpenPlinthPuzzleLids = true; 
	}
	
	private IEnumerator OpenPlinthLids()
	{
		_plinthPuzzleLidsOpen = true;
		
		IsPuzzleLidsOpen = true;
		
		// The three lids share one parameter set, so they open together in the same way.
		iTween.RotateBy(PlinthPuzzleLid1, _puzzleLidsHT);
		iTween.RotateBy(PlinthPuzzleLid2, _puzzleLidsHT);
		iTween.RotateBy(PlinthPuzzleLid3, _puzzleLidsHT);
		
		yield return new WaitForSeconds(7.0f);
		
		
		// After the 7 s lid tween, removing the component ends all polling, so any request flag
		// set later has no effect.
		Destroy(this);
	
	}
}
