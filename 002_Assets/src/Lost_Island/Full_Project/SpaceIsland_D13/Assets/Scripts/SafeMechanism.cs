/*
 * Runs a four-number dial lock on a safe: while UsingCombination is set, Update shows the keyboard
 * overlay and dial HUD, freezes player movement and mouse look, turns the dial with the arrow keys
 * and stores the reading into the next slot on Enter. The fourth Enter compares all four slots
 * with the goals, ends the session and hands control back to the player. When UsingHandle is set
 * outside a session, SpinHandle turns the handle. After a correct combination, SpinHandle raises
 * _openDoor, so Update starts OpenDoor, which swings the door, strips the colliders and removes
 * this component. After a wrong one, a feedback message is shown.
 */
using UnityEngine;
using System.Collections;

public class SafeMechanism : MonoBehaviour
{
	private GameObject _door;
	private GameObject _handle;
	private GameObject _combination;
	private Transform  _combinationTransform;
	
	public GameObject _hud_Combination;
	private Transform  _hud_CombinationTransform;
	
	public GUIText _combinationText;
	public GUIText _combinationText2;
	public GameObject PuzzleFeedbackTextPrefab;
	
	public AudioClip DoorOpenClip;
	
	public GUITexture KeyBoardOverlayTexture;
	private FadeKeyboardOverlay _keyboardOverlay;
	
	/// <summary>
	/// Target readings. They are compared with Combination1..4 only when the fourth entry is made.
	/// </summary>
	public int Combination1Goal;
	public int Combination2Goal;
	public int Combination3Goal;
	public int Combination4Goal;
	
	/// <summary>
	/// Entered readings, one per slot. Start sets each to 1, and each Enter overwrites the slot
	/// chosen by CombinationIndex.
	/// </summary>
	public int Combination1;
	public int Combination2;
	public int Combination3;
	public int Combination4;
	/// <summary>
	/// Slot the next Enter fills, cycling 1..4 and wrapping back to 1 after the fourth entry.
	/// </summary>
	public int CombinationIndex;
	
	public int DialReading;
	
	public bool IsCombinationCorrect;
	/// <summary>
	/// True until the first frame of a combination session, when IsCombinationCorrect is cleared so
	/// every new attempt must be right again. The fourth entry sets it true again.
	/// </summary>
	private bool _canWeResetTheCombination;
	
	public bool UsingCombination;
	private bool _clockwise;
	private bool _anticlockwise;
	
	public bool UsingHandle;
	private bool _spinHandle;
	private bool _openDoor;
	
	private bool _showTxt, _showCombinationText1, _showCombinationText2, _showCombinationText3, _showCombinationText4;
	
	/// <summary>
	/// Argument tables for iTween.RotateBy, whose axis amounts are fractions of a full turn.
	/// </summary>
	private readonly Hashtable _spindleHandleHT = new Hashtable();
	private readonly Hashtable _openDoorHT = new Hashtable();
	
	public MouseLook MouseLook1;
	public MouseLook MouseLook2;
	public CharacterMotor CharacterMotorScript;
	public RayCastingAndPicking RayCastingAndPickingScript;
	public LeaveThisIsland_NEW LeaveThisIslandNewScript;
	
	private void Start()
	{
		// The handle and dial are looked up under the door, so they travel with it when it swings
		// open.
		_door   = transform.FindChild("Safe_Door").gameObject;
		_handle = _door.transform.FindChild("Safe_Handle").gameObject;
		_combination = _door.transform.FindChild("Safe_Combination").gameObject;
		_combinationTransform = _combination.transform;
		_hud_CombinationTransform = _hud_Combination.transform;
		
		_keyboardOverlay = KeyBoardOverlayTexture.GetComponent<FadeKeyboardOverlay>();
		
		IsCombinationCorrect = false;
		
		UsingCombination = false;
		UsingHandle = false;
		
		_clockwise = _anticlockwise = false;
		
		Combination1 = Combination2 = Combination3 = Combination4 = 1;
		CombinationIndex = 1;
		
		_spinHandle = true;
		_openDoor = false;
		
		_canWeResetTheCombination = true;
		
		_showTxt = _showCombinationText1 = _showCombinationText2 = _showCombinationText3 = _showCombinationText4 = true;
		
		_combinationText2.text = Localization.getPuzzle_Safe_Combination_Text();
		
		// The handle spins 3 full turns (1080°) around z over 6 seconds.
		_spindleHandleHT.Add("easetype", iTween.EaseType.easeInOutCubic);
		_spindleHandleHT.Add("time", 6f);
		_spindleHandleHT.Add("z", 3f);
		
		// The door turns -0.35 of a turn, which is -126° around y, over 7 seconds.
		_openDoorHT.Add("easetype", iTween.EaseType.easeInOutCubic);
		_openDoorHT.Add("time", 7f);
		_openDoorHT.Add("y", -0.35f);
	}
	
	private void Update()
	{
		if (UsingCombination)
		{
			// Runs once per session, on its first frame.
			if (_canWeResetTheCombination)
			{
				IsCombinationCorrect = false;
				_canWeResetTheCombination = false;
			}
			
			_keyboardOverlay.ShowTexture = true;
			
			_combinationText.enabled = true;
			_combinationText2.enabled = true;
			_hud_Combination.renderer.enabled = true;
			
			// These flags hold for the whole session and are set again every frame. They are
			// restored only in the fourth-entry branch of ProcessKeys.
			LeaveThisIslandNewScript.SafeMechanismOn = true;
			
			RayCastingAndPickingScript.CanWeExamineAnObject = false;
			
			CharacterMotorScript.canControl = false;
			RayCastingAndPickingScript.ShowCursorGUI = false;
					
			MouseLook1.enabled = false;
			MouseLook2.enabled = false;
			
			// Keys are read before turning, so a key pressed this frame turns the dial in the same
			// frame.
			ProcessKeys();
			ProcessTurning();
		}
		else
		{
			_keyboardOverlay.ShowTexture = false;
			
			_combinationText.enabled = false;
			_combinationText2.enabled = false;
			_hud_Combination.renderer.enabled = false;
		}
		
		// The handle is ignored while the dial is in use.
		if (UsingHandle && !UsingCombination)
		{
			if (IsCombinationCorrect)
			{
				// Each coroutine clears its own flag at once, so it is started only once even
				// though Update checks it every frame.
				if (_spinHandle)		{ StartCoroutine(SpinHandle()); }
				if (_openDoor)			{ StartCoroutine(OpenDoor()); }
			}
			
			else
			{
				if (_spinHandle)		{ StartCoroutine(SpinHandle()); }
				
				// _showTxt is never cleared, so the wrong-combination message appears on every
				// handle use.
				if (_showTxt)
				{
					// Any existing message named FeedbackText is removed first, so only one
					// message is on screen at a time. The same pattern is used in ProcessKeys.
					if (GameObject.Find("FeedbackText")) { Destroy( GameObject.Find("FeedbackText")); }
					
					var newFeedbackText = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;
					newFeedbackText.name = "FeedbackText";
					
					var feedbackTextScript = newFeedbackText.GetComponent<PuzzleFeedbackText>();
					feedbackTextScript.Txt = Localization.getPuzzle_Safe_Wrong_Combination();
					
					feedbackTextScript.ShowTextCentre = true;
					
					// Clearing UsingHandle ends this handle use, so the message is not created
					// again on the next frame.
					UsingHandle = false;
				}
			}
		}
		
		// The dial's z angle becomes a 0..99 reading that rises as the angle falls. For z=90,
		// angle=0.25 and the reading is (int)(0.75*100)=75. For z=0 the formula gives 100.
		float angle = (1.0f/360.0f)*_combinationTransform.rotation.eulerAngles.z;
		DialReading = (int)((1.0f-angle)*100.0f);
		// Maps the z=0 case onto 0, so the dial reads 0 rather than 100.
		if (DialReading == 100) { DialReading = 0; }
		
		_combinationText.text = "" + DialReading;
		
		float angleZ = _combinationTransform.rotation.eulerAngles.z;
		// Copies the 3D dial's z angle onto the HUD dial with a fixed 180° y turn, so the HUD
		// mirrors the dial.
		Quaternion newQ = Quaternion.Euler(0, 180, angleZ);
		_hud_CombinationTransform.rotation = newQ;
	}
	
	private void ProcessKeys()
	{
		// Each direction turns only while its key is held. Down sets the flag and up clears it,
		// and ProcessTurning acts on the flags.
		if ( Input.GetKeyDown(KeyCode.RightArrow) )		{ _clockwise      = true; }
		if ( Input.GetKeyUp(KeyCode.RightArrow) )		{ _clockwise      = false; }
		
		if ( Input.GetKeyDown(KeyCode.LeftArrow) )		{ _anticlockwise  = true; }
		if ( Input.GetKeyUp(KeyCode.LeftArrow) )		{ _anticlockwise  = false; }
		
		// Action fires on key release, so one press stores exactly one reading.
		if ( Input.GetKeyUp(KeyCode.Return) || Input.GetKeyUp(KeyCode.KeypadEnter) )
		{
			if (CombinationIndex == 1)
			{
				Combination1 = DialReading;
				if (_showCombinationText1)
				{
					if (GameObject.Find("FeedbackText")) { Destroy( GameObject.Find("FeedbackText")); }
					
					var newFeedbackText = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;
					newFeedbackText.name = "FeedbackText";
					
					var feedbackTextScript = newFeedbackText.GetComponent<PuzzleFeedbackText>();
					// CombinationIndex is read before the increment below, so the first entry
					// shows "1/4".
					feedbackTextScript.Txt = Localization.getPuzzle_Safe_CombinationSet() + " " + CombinationIndex + "/4";
					
					feedbackTextScript.ShowTextTop = true;
					
					_showCombinationText1 = false;
				}
			}
			else if (CombinationIndex == 2)
			{
				if(_showCombinationText2)
				{
					if (GameObject.Find("FeedbackText")) { Destroy( GameObject.Find("FeedbackText")); }
					
					var newFeedbackText = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;
					newFeedbackText.name = "FeedbackText";
					
					var feedbackTextScript = newFeedbackText.GetComponent<PuzzleFeedbackText>();
					feedbackTextScript.Txt = Localization.getPuzzle_Safe_CombinationSet() + " " + CombinationIndex + "/4";
					
					feedbackTextScript.ShowTextTop = true;
					
					_showCombinationText2 = false;
				}
				
				Combination2 = DialReading;
			}
			else if (CombinationIndex == 3)
			{
				if(_showCombinationText3)
				{
					if (GameObject.Find("FeedbackText")) { Destroy( GameObject.Find("FeedbackText")); }
					
					var newFeedbackText = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;
					newFeedbackText.name = "FeedbackText";
					
					var feedbackTextScript = newFeedbackText.GetComponent<PuzzleFeedbackText>();
					feedbackTextScript.Txt = Localization.getPuzzle_Safe_CombinationSet() + " " + CombinationIndex + "/4";
					
					feedbackTextScript.ShowTextTop = true;
					
					_showCombinationText3 = false;
				}
				
				Combination3 = DialReading;
			}
			else if (CombinationIndex == 4)
			{
				if(_showCombinationText4)
				{
					if (GameObject.Find("FeedbackText")) { Destroy( GameObject.Find("FeedbackText")); }
					
					var newFeedbackText = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;
					newFeedbackText.name = "FeedbackText";
					
					var feedbackTextScript = newFeedbackText.GetComponent<PuzzleFeedbackText>();
					feedbackTextScript.Txt = Localization.getPuzzle_Safe_CombinationSet() + " " + CombinationIndex + "/4";
					
					feedbackTextScript.ShowTextTop = true;
					
					_showCombinationText4 = false;
				}
				
				Combination4 = DialReading;
				
				// The combination is right only if all four slots match their goals. A single
				// wrong slot leaves IsCombinationCorrect false.
				if ( Combination1 == Combination1Goal && Combination2 == Combination2Goal &&
					 Combination3 == Combination3Goal && Combination4 == Combination4Goal)
				{
					IsCombinationCorrect = true;
					
					// Removes the dial's collider, so physics raycasts can no longer hit it.
					Destroy(_combination.collider);
				}
				
				// Ends the session whatever the result. The next session starts fresh: the reset
				// flag is re-armed, the slot messages are re-enabled, and player control and
				// cursor are restored.
				UsingCombination = false;
				_canWeResetTheCombination = true;
				_showCombinationText1 = _showCombinationText2 = _showCombinationText3 = _showCombinationText4 = true;
				
				CharacterMotorScript.canControl = true;
				RayCastingAndPickingScript.ShowCursorGUI = true;
				RayCastingAndPickingScript.SafeGuiOn = false;
				
				MouseLook1.enabled = true;
				MouseLook2.enabled = true;
				RayCastingAndPickingScript.CanWeExamineAnObject = true;
				
				LeaveThisIslandNewScript.SafeMechanismOn = false;
			}
			
			// After slot 4 the index wraps to 1, so the next session begins at the first slot.
			CombinationIndex++;
			if (CombinationIndex > 4) { CombinationIndex = 1; }
		}
	}
	
	private void ProcessTurning()
	{
		if (_clockwise)
		{
			// Turn amount is scaled by frame time, so the turn speed does not depend on frame
			// rate.
			_combinationTransform.RotateAroundLocal(Vector3.forward, Time.deltaTime*0.8f);
		}
		
		if (_anticlockwise)
		{
			_combinationTransform.RotateAroundLocal(Vector3.back, Time.deltaTime*0.8f);
		}
	}
	
	private IEnumerator SpinHandle()
	{
		// Cleared first so Update does not start a second spin while this one runs.
		_spinHandle = false;
		
		if (GlobalData.Instance.SoundSFXOn) { audio.Play(); }
		iTween.RotateBy(_handle, _spindleHandleHT);
		
		// Waits 6.5 s, just past the 6 s tween, so the door opens only once the handle has
		// stopped.
		yield return new WaitForSeconds(6.5f);
		
		if (IsCombinationCorrect)
		{
			// Update sees _openDoor on a later frame and starts OpenDoor, provided UsingHandle is
			// still set.
			_openDoor = true;
		}
		else
		{
			// Re-armed only after a failed attempt, so the handle can be tried again.
			_spinHandle = true;
		}
	}
	
	private IEnumerator OpenDoor()
	{
		_openDoor = false;
		
		if (GlobalData.Instance.SoundSFXOn)
		{
			audio.clip = DoorOpenClip;
			audio.Play();
		}
		
		iTween.RotateBy(_door, _openDoorHT);
		
		// Waits 8 s, one second past the 7 s door tween, before removing the colliders.
		yield return new WaitForSeconds(8);
		
		Destroy(_door.collider);
		Destroy(_handle.collider);
		
		// Removes only this component, so the safe no longer reacts to Update. The door stays
		// open.
		Destroy(this);
	}
}
