/*
 * Checks three rotatable plinth tops against target angles each frame and latches PuzzleComplete
 * once all three are aligned. Completion opens the gate with a seven-second tween and shows a
 * completion message once. Outside demo builds it also makes checkpoint 12 available and saves it
 * once. Alignment is only re-evaluated when a checkpoint start flag or the demo flag is set;
 * otherwise the aligned flags keep their previous values.
 */
using UnityEngine;
using System.Collections;

public class TriPuzzle : MonoBehaviour 
{
	public bool PuzzleComplete;

	public bool RotatePlinth1;
	public bool RotatePlinth2;
	public bool RotatePlinth3;

	public float Plinth1PuzzleAngle;
	public float Plinth2PuzzleAngle;
	public float Plinth3PuzzleAngle;

	public bool Plinth1Aligned;
	public bool Plinth2Aligned;
	public bool Plinth3Aligned;

	public float AngleTolerance;

	/// <summary>
	/// Cleared by OpenTheGate, so the gate opens only once.
	/// </summary>
	private bool _openGate;
	private InGameMusic _inGameMusicScript;
	private bool _showTxt;
	
	public GameObject PuzzleFeedbackTextPrefab;
	
	public GameObject PlinthTop1;
	public GameObject PlinthTop2;
	public GameObject PlinthTop3;
	public GameObject Player;
	public GameObject Gate;
	public GameObject CheckPointReachedPrefab;
	
	private Transform _plinthTop1Transform;
	private Transform _plinthTop2Transform;
	private Transform _plinthTop3Transform;
	
	private readonly Hashtable _gateHT = new Hashtable();
	private bool _saveData = true;
	
	/// <summary>
	/// One flag per plinth, so in demo builds the hint appears the first time each plinth lines up,
	/// up to three times in all.
	/// </summary>
	private bool _demoText1;
	private bool _demoText2;
	private bool _demoText3;

	void Awake()
	{
		_openGate = true;
	}

	void Start () 
	{
		PuzzleComplete = false;
		_plinthTop1Transform = PlinthTop1.transform;
		_plinthTop2Transform = PlinthTop2.transform;
		_plinthTop3Transform = PlinthTop3.transform;

		RotatePlinth1 = false;
		RotatePlinth2 = false;
		RotatePlinth3 = false;

		_inGameMusicScript = GameObject.Find ("__Audio Events").GetComponent<InGameMusic> ();
		_showTxt = true;

		// For iTween's RotateBy, y -0.2 is a fifth of a turn, 72 degrees in the negative direction
		// about y, eased over 7 seconds.
		_gateHT.Add ("easetype", iTween.EaseType.easeInOutSine);
		_gateHT.Add ("time", 7.0f);
		_gateHT.Add ("y", -0.2f);
		
		_demoText1 = _demoText2 = _demoText3 = true;

	}

	void Update () 
	{
		// eulerAngles.y lies between 0 and 360, and the difference is taken directly. Target 90
		// with tolerance 5 and a reading of 93 gives 3, which counts as aligned. Target 2 with a
		// reading of 358 gives 356, which does not.
		float plinth1Angle = _plinthTop1Transform.rotation.eulerAngles.y;
		float plinth2Angle = _plinthTop2Transform.rotation.eulerAngles.y;
		float plinth3Angle = _plinthTop3Transform.rotation.eulerAngles.y;

		float plinth1Diff = Mathf.Abs (plinth1Angle - Plinth1PuzzleAngle);
		float plinth2Diff = Mathf.Abs (plinth2Angle - Plinth2PuzzleAngle);
		float plinth3Diff = Mathf.Abs (plinth3Angle - Plinth3PuzzleAngle);
	
		// This gate covers checkpoints 0 to 11 plus the demo flag, while the completion-text gate
		// below also accepts checkpoint 12.
		if (GlobalData.Instance.CheckPoint0_Started ||
		    GlobalData.Instance.CheckPoint1_Started ||
		    GlobalData.Instance.CheckPoint2_Started ||
		    GlobalData.Instance.CheckPoint3_Started ||
		    GlobalData.Instance.CheckPoint4_Started ||
		    GlobalData.Instance.CheckPoint5_Started ||
		    GlobalData.Instance.CheckPoint6_Started ||
		    GlobalData.Instance.CheckPoint7_Started ||
		    GlobalData.Instance.CheckPoint8_Started ||
		    GlobalData.Instance.CheckPoint9_Started ||
		    GlobalData.Instance.CheckPoint10_Started ||
		    GlobalData.Instance.CheckPoint11_Started ||
		    GlobalData.Instance.ThisBuildIsADemo)
		{
		if (plinth1Diff < AngleTolerance) 
		{
			Plinth1Aligned = true;
			
			// In demo builds the hint shows at the top of the screen, replacing any current
			// FeedbackText object.
			if (GlobalData.Instance.ThisBuildIsADemo && _demoText1)
			{
				if (GameObject.Find ("FeedbackText"))
				{
					Destroy (GameObject.Find ("FeedbackText"));
				}
				
				GameObject feedbackText;
				feedbackText = Instantiate (PuzzleFeedbackTextPrefab) as GameObject;
				
				feedbackText.name = "FeedbackText";
				
				PuzzleFeedbackText _puzzleFeedbacktextScript;
				_puzzleFeedbacktextScript = feedbackText.GetComponent<PuzzleFeedbackText> ();
				
				_puzzleFeedbacktextScript.Txt = Localization.getPuzzle_TriPuzzle_DEMOTEXT();
				_puzzleFeedbacktextScript.ShowTextTop = true;
				
				_demoText1 = false;
				
			}
			
		}
		else 
		{
			Plinth1Aligned = false;
		}

		if (plinth2Diff < AngleTolerance) 
		{
			Plinth2Aligned = true;
			
			if (GlobalData.Instance.ThisBuildIsADemo && _demoText2)
			{
				if (GameObject.Find ("FeedbackText"))
				{
					Destroy (GameObject.Find ("FeedbackText"));
				}
				
				GameObject feedbackText;
				feedbackText = Instantiate (PuzzleFeedbackTextPrefab) as GameObject;
				
				feedbackText.name = "FeedbackText";
				
				PuzzleFeedbackText _puzzleFeedbacktextScript;
				_puzzleFeedbacktextScript = feedbackText.GetComponent<PuzzleFeedbackText> ();
				
				_puzzleFeedbacktextScript.Txt = Localization.getPuzzle_TriPuzzle_DEMOTEXT();
				_puzzleFeedbacktextScript.ShowTextTop = true;
				
				_demoText2 = false;
			}
		}
		else 
		{
			Plinth2Aligned = false;
		}

		if (plinth3Diff < AngleTolerance) 
		{
			Plinth3Aligned = true;
			
			if (GlobalData.Instance.ThisBuildIsADemo && _demoText3)
			{
				if (GameObject.Find ("FeedbackText"))
				{
					Destroy (GameObject.Find ("FeedbackText"));
				}
				
				GameObject feedbackText;
				feedbackText = Instantiate (PuzzleFeedbackTextPrefab) as GameObject;
				
				feedbackText.name = "FeedbackText";
				
				PuzzleFeedbackText _puzzleFeedbacktextScript;
				_puzzleFeedbacktextScript = feedbackText.GetComponent<PuzzleFeedbackText> ();
				
				_puzzleFeedbacktextScript.Txt = Localization.getPuzzle_TriPuzzle_DEMOTEXT();
				_puzzleFeedbacktextScript.ShowTextTop = true;
				
				_demoText3 = false;
			}

		}
		else 
		{
			Plinth3Aligned = false;
		}
		}

		// PuzzleComplete is never cleared here, so completion stays latched even if a plinth is
		// later turned away.
		if (Plinth1Aligned && Plinth2Aligned && Plinth3Aligned) 
		{
			PuzzleComplete = true;
		}

		if (PuzzleComplete) 
		{
			// OpenTheGate clears _openGate before its first yield, so only one gate tween starts.
			if (_openGate) 
			{
				StartCoroutine (OpenTheGate());
			}

			if (GlobalData.Instance.CheckPoint0_Started ||
				GlobalData.Instance.CheckPoint1_Started ||
				GlobalData.Instance.CheckPoint2_Started ||
				GlobalData.Instance.CheckPoint3_Started ||
				GlobalData.Instance.CheckPoint4_Started ||
				GlobalData.Instance.CheckPoint5_Started ||
				GlobalData.Instance.CheckPoint6_Started ||
				GlobalData.Instance.CheckPoint7_Started ||
				GlobalData.Instance.CheckPoint8_Started ||
				GlobalData.Instance.CheckPoint9_Started ||
				GlobalData.Instance.CheckPoint10_Started ||
				GlobalData.Instance.CheckPoint11_Started ||
				GlobalData.Instance.CheckPoint12_Started ||
				GlobalData.Instance.ThisBuildIsADemo)
			{
				if (_showTxt) 
				{
					if (GameObject.Find ("FeedbackText"))
					{
						Destroy (GameObject.Find ("FeedbackText"));
					}
					
					GameObject feedbackText;
					feedbackText = Instantiate (PuzzleFeedbackTextPrefab) as GameObject;
					
					feedbackText.name = "FeedbackText";
					
					PuzzleFeedbackText _puzzleFeedbacktextScript;
					_puzzleFeedbacktextScript = feedbackText.GetComponent<PuzzleFeedbackText> ();
					
					_puzzleFeedbacktextScript.Txt = Localization.getPuzzle_TriPuzzle_Complete();
					_puzzleFeedbacktextScript.ShowTextCentre = true;
					
					_showTxt = false;
				}
			}
			
			// Demo builds never unlock or save checkpoint 12.
			if (!GlobalData.Instance.ThisBuildIsADemo)
			{
				GlobalData.Instance.CheckPoint12_Available = true;
				
				if (_saveData)
				{
					// Saves when checkpoint 12 was never saved or when the run started at
					// checkpoint 11. After that, _saveData stops repeat saves from this component.
					if (!GlobalData.Instance.CheckPoint12_Saved || GlobalData.Instance.CheckPoint11_Started)
					{
						_JournalSaveLoad _journalSaveLoadScript;
						_journalSaveLoadScript = GameObject.Find ("__Player Logic").GetComponent<_JournalSaveLoad>();
						
						_journalSaveLoadScript._FileName = "JC12.xml";
						
						_CheckpointSaveLoad _checkpointSaveLoadScript;
						_checkpointSaveLoadScript = GameObject.Find ("__Player Logic").GetComponent<_CheckpointSaveLoad>();
						
						_checkpointSaveLoadScript._FileName = "GameItems12.xml";
						
						_journalSaveLoadScript.SaveTheJournal();
						_checkpointSaveLoadScript.SaveTheGameItems();
						
						FileIO.SaveQuitData();
						
						_saveData = false;
						
						GlobalData.Instance.CheckPoint12_Saved = true;
						
						FileIO.WriteCheckPointsAvailable();
						
						Instantiate (CheckPointReachedPrefab);
					}
				}
			}
		}
	}

	/// <summary>
	/// Waits the 7 seconds the gate tween takes, then starts the percussion and destroys this
	/// GameObject. That ends every later check, message and save from this script.
	/// </summary>
	IEnumerator OpenTheGate()
	{
		_openGate = false;
		
		iTween.RotateBy (Gate, _gateHT);
		
		yield return new WaitForSeconds (7);
		
		_inGameMusicScript.PlayPercussion = true;

		Destroy (gameObject);
	}

}
