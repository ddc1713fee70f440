/*
 * Runs a four-barrel combination puzzle. Setting a TurnSpinnerBarrelN flag makes Update start a
 * coroutine that rotates that barrel a third of a turn. After two seconds, and only once the
 * generator puzzle is complete, the coroutine compares the barrel positions with the requirements.
 * A match sets PuzzleComplete, grants an achievement once and saves checkpoint 5 once. While the
 * puzzle is complete, Update keeps signalling the holder lights and the completion light, and on
 * the first such frame it removes the colliders and triggers the air sound and message.
 */
using UnityEngine;
using System.Collections;

public class Spinner_Puzzle : MonoBehaviour 
{

	public GameObject SpinnerBarrel1;
	public GameObject SpinnerBarrel2;
	public GameObject SpinnerBarrel3;
	public GameObject SpinnerBarrel4;
	public GameObject CheckPointReachedPrefab;

	public bool TurnSpinnerBarrel1 { get; set; }
	public bool TurnSpinnerBarrel2 { get; set; }
	public bool TurnSpinnerBarrel3 { get; set; }
	public bool TurnSpinnerBarrel4 { get; set; }

	public int SpinnerBarrel1Position;
	public int SpinnerBarrel2Position;
	public int SpinnerBarrel3Position;
	public int SpinnerBarrel4Position;
	
	public GameObject Slot1;
	public GameObject Slot2;
	public GameObject Slot3;
	public GameObject Slot4;

	public bool Spinner1InPlace { get; set; }
	public bool Spinner2InPlace { get; set; }
	public bool Spinner3InPlace { get; set; }
	public bool Spinner4InPlace { get; set; }

	public GameObject SpinnerHolder1;
	public GameObject SpinnerHolder2;
	public GameObject SpinnerHolder3;
	public GameObject SpinnerHolder4;

	public AudioSource AirAudioSource;

	public Generator_Puzzle GeneratorPuzzleScript;
	private PuzzleLightController _puzzleLightControllerScript;
	
	public bool PuzzleComplete { get; set; }

	private readonly Hashtable _spinnerRotateHT = new Hashtable();
	public bool CanWeTurnSpinner = true;
	public float SpinWaitTime = 4.0f;
	
	public GameObject PuzzleFeedbackTextPrefab;
	public bool IsSpinnerBarrel1Found;
	public bool IsSpinnerBarrel2Found;
	public bool IsSpinnerBarrel3Found;
	public bool IsSpinnerBarrel4Found;
	
	private bool _showAirText;

	public int Spinner1Requirement;
	public int Spinner2Requirement;
	public int Spinner3Requirement;
	public int Spinner4Requirement;
	
	private bool _saveData = true;
	private bool _deleteColliders = true;
	
	void Start () 
	{
		_puzzleLightControllerScript = GameObject.Find ("PuzzleCompletionLight").GetComponent<PuzzleLightController> ();
		
		SpinnerBarrel1Position = 0;
		SpinnerBarrel2Position = 0;
		SpinnerBarrel3Position = 0;
		SpinnerBarrel4Position = 0;

		// iTween's RotateBy treats amounts as fractions of a full turn, so y 0.3333 is about 120
		// degrees about the y axis, done linearly over 2 seconds.
		_spinnerRotateHT.Add ("easetype", iTween.EaseType.linear);
		_spinnerRotateHT.Add ("time", 2);
		_spinnerRotateHT.Add ("y", 0.3333f);
	}

	void Update () 
	{
		// The else-if chain starts at most one barrel turn per frame, so a second raised flag
		// waits for a later frame. Each coroutine clears its own flag before its first yield, and
		// StartCoroutine runs up to that yield at once, so one flag starts just one coroutine.
		if (TurnSpinnerBarrel1) 
		{
			StartCoroutine (TurnSpinner1());
		}
		else if (TurnSpinnerBarrel2) 
		{
			StartCoroutine (TurnSpinner2());
		}
		else if (TurnSpinnerBarrel3) 
		{
			StartCoroutine (TurnSpinner3());
		}
		else if (TurnSpinnerBarrel4) 
		{
			StartCoroutine (TurnSpinner4());
		}
	
		// PuzzleComplete is only ever set to true here, so these messages and the completion-light
		// flag repeat every frame after completion.
		if (PuzzleComplete) 
		{
			SpinnerHolder1.SendMessage ("ChangeSpinnerLights");
			SpinnerHolder2.SendMessage ("ChangeSpinnerLights");
			SpinnerHolder3.SendMessage ("ChangeSpinnerLights");
			SpinnerHolder4.SendMessage ("ChangeSpinnerLights");

			_puzzleLightControllerScript._light3On = true;
			
			// Runs only on the first completed frame, so the eight colliders are destroyed once
			// and the air text is triggered once.
			if (_deleteColliders)
			{
				//Delete Box Colliders

				Object.Destroy(SpinnerBarrel1.collider);
				Object.Destroy(SpinnerBarrel2.collider);
				Object.Destroy(SpinnerBarrel3.collider);
				Object.Destroy(SpinnerBarrel4.collider);
				Object.Destroy(Slot1.collider);
				Object.Destroy(Slot2.collider);
				Object.Destroy(Slot3.collider);
				Object.Destroy(Slot4.collider);
				
				_showAirText = true;

				_deleteColliders = false;
			}
						
		}
		
		if (_showAirText) 
		{
			StartCoroutine(ShowAirText());
		}
	}

	void CheckCorrectSequence()
	{
		// Every position must equal its requirement exactly. For example, requirements 1, 2, 0, 3
		// complete the puzzle only when the positions read 1, 2, 0, 3, and a single mismatch
		// changes nothing.
		if (SpinnerBarrel1Position == Spinner1Requirement &&
		    SpinnerBarrel2Position == Spinner2Requirement &&
		    SpinnerBarrel3Position == Spinner3Requirement &&
		    SpinnerBarrel4Position == Spinner4Requirement) 
		{
			PuzzleComplete = true;
			
			// This runs only while FLASHING_LIGHTS is false, so ACHIEVEMENTS_FOUND rises by one
			// and the achievement text appears just once.
			if (AchievementData.Instance.FLASHING_LIGHTS == false)
			{
				AchievementData.Instance.FLASHING_LIGHTS = true;
				AchievementData.Instance.ACHIEVEMENTS_FOUND = AchievementData.Instance.ACHIEVEMENTS_FOUND + 1;
				
				// Any object already named FeedbackText is destroyed before the new message takes
				// that name, so the old text is not shown alongside it.
				if (GameObject.Find ("FeedbackText"))
				{
					Destroy (GameObject.Find ("FeedbackText"));
				}
				
				GameObject feedbackText;
				feedbackText = Instantiate (PuzzleFeedbackTextPrefab) as GameObject;
				
				feedbackText.name = "FeedbackText";
				
				PuzzleFeedbackText _puzzleFeedbacktextScript;
				_puzzleFeedbacktextScript = feedbackText.GetComponent<PuzzleFeedbackText> ();
				
				_puzzleFeedbacktextScript.Txt = Localization.getAchievement7();
				_puzzleFeedbacktextScript.ShowTextCentre = true;
			}

				GlobalData.Instance.CheckPoint5_Available = true;
				
				if (_saveData)
				{
					// Checkpoint 5 is marked available on every match. The save runs when
					// checkpoint 5 was never saved or when the run started at checkpoint 4, and
					// afterwards _saveData blocks further saves from this component.
					if (!GlobalData.Instance.CheckPoint5_Saved || GlobalData.Instance.CheckPoint4_Started)
					{
						_JournalSaveLoad _journalSaveLoadScript;
						_journalSaveLoadScript = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
						
						// Both save components get the checkpoint 5 file names before their save
						// calls. Then quit data and the checkpoint list are written, and the
						// checkpoint prefab is spawned.
						_journalSaveLoadScript._FileName = "JC5.xml";
						
						_CheckpointSaveLoad _checkpointSaveLoadScript;
						_checkpointSaveLoadScript = GameObject.Find ("__Player Logic").GetComponent<_CheckpointSaveLoad>();
						
						_checkpointSaveLoadScript._FileName = "GameItems5.xml";
						
						_journalSaveLoadScript.SaveTheJournal();
						_checkpointSaveLoadScript.SaveTheGameItems();
						
						FileIO.SaveQuitData();
						
						_saveData = false;

						GlobalData.Instance.CheckPoint5_Saved = true;
						
						FileIO.WriteCheckPointsAvailable();
						
						Instantiate (CheckPointReachedPrefab);
					}
					
				}
		}
	}

	/// <summary>
	/// Clears its flag first so Update does not restart the turn next frame. It then waits the same
	/// 2 seconds as the tween before re-enabling turning and checking the combination.
	/// </summary>
	IEnumerator TurnSpinner1()
	{
		TurnSpinnerBarrel1 = false;
		
		iTween.RotateBy(SpinnerBarrel1, _spinnerRotateHT);
		
		yield return new WaitForSeconds(2);
		
		Debug.Log ("Barrel Position" + SpinnerBarrel1Position);
		
		CanWeTurnSpinner = true;
		
		if (GeneratorPuzzleScript.PuzzleComplete)
		{
			CheckCorrectSequence();
		}
	}

	IEnumerator TurnSpinner2()
	{
		TurnSpinnerBarrel2 = false;
		
		iTween.RotateBy(SpinnerBarrel2, _spinnerRotateHT);
		
		yield return new WaitForSeconds(2);
		
		CanWeTurnSpinner = true;
		
		if (GeneratorPuzzleScript.PuzzleComplete)
		{
			CheckCorrectSequence();
		}
	}
	
	IEnumerator TurnSpinner3()
	{
		TurnSpinnerBarrel3 = false;
		
		iTween.RotateBy(SpinnerBarrel3, _spinnerRotateHT);
		
		yield return new WaitForSeconds(2);
		
		CanWeTurnSpinner = true;
		
		if (GeneratorPuzzleScript.PuzzleComplete)
		{
			CheckCorrectSequence();
		}
	}
	
	IEnumerator TurnSpinner4()
	{
		TurnSpinnerBarrel4 = false;
		
		iTween.RotateBy(SpinnerBarrel4, _spinnerRotateHT);
		
		yield return new WaitForSeconds(2);
		
		CanWeTurnSpinner = true;
		
		if (GeneratorPuzzleScript.PuzzleComplete)
		{
			CheckCorrectSequence();
		}
	}
	
	/// <summary>
	/// Plays the air sound only when SFX are on. After 2 seconds it shows the completion message,
	/// but only if the run started from one of checkpoints 0 to 5.
	/// </summary>
	IEnumerator ShowAirText()
	{
		_showAirText = false;
		
		if (GlobalData.Instance.SoundSFXOn)
		{
			AirAudioSource.Play();
		}
		
		yield return new WaitForSeconds(2);
		
		if (GlobalData.Instance.CheckPoint0_Started ||
		    GlobalData.Instance.CheckPoint1_Started ||
		    GlobalData.Instance.CheckPoint2_Started ||
		    GlobalData.Instance.CheckPoint3_Started ||
		    GlobalData.Instance.CheckPoint4_Started ||
		    GlobalData.Instance.CheckPoint5_Started)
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
			
			_puzzleFeedbacktextScript.Txt = Localization.getPuzzle_Spinner_Complete();
			_puzzleFeedbacktextScript.ShowTextCentre = true;
		}
	}
}
