using System.Collections;
using UnityEngine;

/// <summary>
/// The player turns the shadow catcher in steps, and after each step the hour and minute positions
/// are checked. Hour 10 or 22 with minute 10 completes the puzzle and saves checkpoint 4.
/// </summary>
public class SundialPuzzle : MonoBehaviour
{
	public GameObject SundialShadowCatcher;
	public GUIText SundialTimeText;
	public GameObject SundialResetter;
	public GameObject CheckPointReachedPrefab;
	
	public bool TurnShadowCatcherClockwise { get; set; }
	public bool TurnShadowCatcherAntiClockwise { get; set; }
	
	/// <summary>
	/// These positions are changed outside this class. Here they are only formatted, checked and
	/// reset to zero.
	/// </summary>
	public int SundialShadowCatcherPositionHour;
	public int SundialShadowCatcherPositionMinute;
	public bool PuzzleComplete;
	public bool ResetCounter;
	public bool CanWeTurnSpinner = true;
	public float SpinWaitTime = 1.5f;
	public OverlookSculpture OverlookSculptureScript;
	private readonly Hashtable _clockwiseHT = new Hashtable();
	private readonly Hashtable _anticlockwiseHT = new Hashtable();
	private readonly Hashtable _resetHT = new Hashtable();
	
	private PuzzleLightController PuzzleLightControllerScript;
	private InGameMusic _inGameMusicScript;
	public bool CanWeReset = true;
	private bool _removeShadowCatcherCollider = true;
	public GameObject PuzzleFeedbackTextPrefab;
	/// <summary>
	/// Both hours are accepted, so 10:10 and 22:10 each complete the puzzle.
	/// </summary>
	private int SundialShadowCatcherRequirementHour1 = 22;
	private int SundialShadowCatcherRequirementHour2 = 10;
	private int SundialShadowCatcherRequirementMinute = 10;
	
	public string InformationText;
	
	private bool _saveData = true;
	
	private void Awake()
	{
		InformationText = Localization.getPuzzle_Sundial_UseMouse1()
							+"\n";
		PuzzleComplete = false;
		TurnShadowCatcherClockwise = false;
		TurnShadowCatcherAntiClockwise = false;
		ResetCounter = false;
		SundialShadowCatcherPositionHour = 0;
		SundialShadowCatcherPositionMinute = 0;
		SundialTimeText.text = InformationText+"00:00";
		PuzzleLightControllerScript =GameObject.Find("PuzzleCompletionLight").GetComponent<PuzzleLightController>();
		
		_inGameMusicScript = GameObject.Find ("__Audio Events").GetComponent<InGameMusic>();
		
		
		//	HASH TABLE DATA
		
		//Setup the hash table for the clockwise rotation
		_clockwiseHT.Add("easetype", iTween.EaseType.linear);
		_clockwiseHT.Add("time", SpinWaitTime);
		// 0.083 revolutions is about 29.9 degrees per step. The tween time is read here, but the
		// wait reads SpinWaitTime again when it runs.
		_clockwiseHT.Add("y", 0.083f);
		//Setup the hash table for the anticlockwise rotation
		_anticlockwiseHT.Add("easetype", iTween.EaseType.linear);
		_anticlockwiseHT.Add("time", SpinWaitTime);
		_anticlockwiseHT.Add("y", -0.083f);
		//Setup reset hash table
		_resetHT.Add("easetype", iTween.EaseType.linear);
		_resetHT.Add("time", 5f);
		// One full revolution in 5 seconds, matching the WaitForSeconds(5f) in ResetTheCounter.
		_resetHT.Add("y", 1f);
	}
	
	private void Update()
	{
		// The coroutine clears the flag before yielding, so each request starts one step. A new
		// request during the 1.5-second wait starts an overlapping step.
		if(TurnShadowCatcherClockwise)
		{
			StartCoroutine(TurnOurShadowCatcherClockwise());
		}
		
		if(TurnShadowCatcherAntiClockwise)
		{
			StartCoroutine(TurnOurShadowCatcherAntiClockwise());
		}
		
		// A reset requested while one is running stays pending. It starts once CanWeReset is
		// restored.
		if( (ResetCounter) && (CanWeReset) )
		{
			StartCoroutine(ResetTheCounter());
		}
	}
	
	/// <summary>
	/// Runs after every step. Collider removal and saving happen only once. The light, cymbal and
	/// message repeat on every call at the correct time.
	/// </summary>
	public void CheckCorrectSequence()
	{
		//Make sure the correct hour is entered
		if( (SundialShadowCatcherPositionHour == SundialShadowCatcherRequirementHour1) 
			|| (SundialShadowCatcherPositionHour == SundialShadowCatcherRequirementHour2) )
		{
			//Make sure the correct minute is entered
			if(SundialShadowCatcherPositionMinute == SundialShadowCatcherRequirementMinute)
			{
				PuzzleComplete = true;
				
				//Get rid of our colliders
				if (_removeShadowCatcherCollider)
				{
					if (SundialShadowCatcher.collider!=null)
					{
						Destroy(SundialShadowCatcher.collider);
					}
					
					if (SundialResetter.collider!=null)
					{
						Destroy(SundialResetter.collider);
					}
					_removeShadowCatcherCollider = false;
				}
				
				PuzzleLightControllerScript._light1On = true;
				
				// The cymbal and message appear only when one of checkpoints 0 to 4 has started.
				if( (GlobalData.Instance.CheckPoint0_Started)
				     ||(GlobalData.Instance.CheckPoint1_Started)
				     ||(GlobalData.Instance.CheckPoint2_Started)
				     ||(GlobalData.Instance.CheckPoint3_Started)
				     ||(GlobalData.Instance.CheckPoint4_Started) )
				{
					//Play the sound
					_inGameMusicScript.PlayCymbal = true;
					
					if(GameObject.Find ("FeedbackText"))
					{
						Destroy(GameObject.Find ("FeedbackText"));
					}
					GameObject myPuzzleText = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;
					myPuzzleText.name = "FeedbackText";
					
					var feedbackText = myPuzzleText.GetComponent<PuzzleFeedbackText>();
					feedbackText.Txt = Localization.getPuzzle_Sundial_Distant_Click();
					feedbackText.ShowTextCentre = true;
				}
				//Checkpoint Data
				GlobalData.Instance.CheckPoint4_Available = true;
				if(_saveData)
				{
					// This saves if checkpoint 4 was never saved, or, regardless of that, when
					// checkpoint 3 was the starting point.
					if( (!GlobalData.Instance.CheckPoint4_Saved) 
						|| (GlobalData.Instance.CheckPoint3_Started) )
					{
						//Save the Journal Data
						var saver = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
						// File names must be assigned before the two save calls.
						saver._FileName = "JC4.xml";
						//Save the GameItem Data
						var saveTheGameData = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
						saveTheGameData._FileName = "GameItems4.xml";
						
						saver.SaveTheJournal();
						saveTheGameData.SaveTheGameItems();
						
						FileIO.SaveQuitData();
						
						//Save Instance: For Main Menu: PLAYERPREFS DATA
						_saveData = false;
						GlobalData.Instance.CheckPoint4_Saved = true;
						FileIO.WriteCheckPointsAvailable();
						Instantiate(CheckPointReachedPrefab);
					}
					
				}
			}
		}
	}
	
	private IEnumerator TurnOurShadowCatcherClockwise()
	{
		TurnShadowCatcherClockwise = false;
		iTween.RotateBy(SundialShadowCatcher, _clockwiseHT);
		yield return new WaitForSeconds(SpinWaitTime);
		
		//Format our sundial text
		string hr = string.Empty;
		string min = string.Empty;
		
		//If it is less than 10 add a 0 in front
		if(SundialShadowCatcherPositionHour<10)
		{
			hr = "0"+SundialShadowCatcherPositionHour;
		}
		else
		{
			hr = string.Empty+SundialShadowCatcherPositionHour;
		}
		
		//If it is less than 10 add a 0 in front
		if(SundialShadowCatcherPositionMinute<10)
		{
			min = "0"+SundialShadowCatcherPositionMinute;
		}
		else
		{
			min = string.Empty+SundialShadowCatcherPositionMinute;
		}
		
		SundialTimeText.text = InformationText+hr+":"+min;
		//Check the correct sequence
		CheckCorrectSequence();
		
		// The spinner is re-enabled only after the text update and the check. The flag is not read
		// in this class.
		CanWeTurnSpinner = true;
		
	}
	
	private IEnumerator TurnOurShadowCatcherAntiClockwise()
	{
		TurnShadowCatcherAntiClockwise = false;
		iTween.RotateBy(SundialShadowCatcher, _anticlockwiseHT);
		yield return new WaitForSeconds(SpinWaitTime);
		
		//Format our sundial text
		string hr = string.Empty;
		string min = string.Empty;
		
		//If it is less than 10 add a 0 in front
		if(SundialShadowCatcherPositionHour<10)
		{
			hr = "0"+SundialShadowCatcherPositionHour;
		}
		else
		{
			hr = string.Empty+SundialShadowCatcherPositionHour;
		}
		
		//If it is less than 10 add a 0 in front
		if(SundialShadowCatcherPositionMinute<10)
		{
			min = "0"+SundialShadowCatcherPositionMinute;
		}
		else
		{
			min = string.Empty+SundialShadowCatcherPositionMinute;
		}
		
		SundialTimeText.text = InformationText+hr+":"+min;
		//Check the correct sequence
		CheckCorrectSequence();
		
		CanWeTurnSpinner = true;
		
	}
	
	private IEnumerator ResetTheCounter()
	{
		//Can we reset? do not let the player reset more than once
		CanWeReset = false;
		//Stop resetting until more input
		ResetCounter = false;
		//Spin our resetter
		iTween.RotateBy(SundialResetter, _resetHT);
		yield return new WaitForSeconds(5f);
		//Reset our hour and minute positions
		SundialShadowCatcherPositionHour = 0;
		SundialShadowCatcherPositionMinute = 0;
		
		//Reset our sundial
		SundialTimeText.text = InformationText+"00:00";
		
		// The message appears only when one of checkpoints 0 to 4 has started.
		if( (GlobalData.Instance.CheckPoint0_Started)
		     ||(GlobalData.Instance.CheckPoint1_Started)
		     ||(GlobalData.Instance.CheckPoint2_Started)
		     ||(GlobalData.Instance.CheckPoint3_Started)
		     ||(GlobalData.Instance.CheckPoint4_Started) )
		{
			if(GameObject.Find ("FeedbackText"))
			{
				Destroy(GameObject.Find ("FeedbackText"));
			}
			GameObject myPuzzleText = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;
			myPuzzleText.name = "FeedbackText";
			var _puzzleFeedbacktextScript = myPuzzleText.GetComponent<PuzzleFeedbackText>();
			_puzzleFeedbacktextScript.Txt = Localization.getPuzzle_Sundial_Reset();
			_puzzleFeedbacktextScript.ShowTextCentre = true;
		}
		//Allow us to reset again
		CanWeReset = true;
	}
}
