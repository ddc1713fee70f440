/*
 * Runs a four-piece plinth puzzle. When IsPieceNInPlace becomes true for a piece that has not yet
 * rotated, Update starts RotateTop. RotateTop removes that piece's collider, lifts PlinthTop for 1
 * s, turns it for 10 s and lowers it for 1 s. It then marks the piece rotated, opens the matching
 * PuzzleGate_Gate and checks for completion. _rotateTop makes these sequences run one at a time.
 * Once all four pieces have rotated, PuzzleComplete triggers a one-off achievement message and,
 * from Update, the checkpoint 10 save.
 */
using System.Collections;
using UnityEngine;

public class PuzzleGatePuzzle : MonoBehaviour
{
	public GameObject Piece1;
	public GameObject Piece2;
	public GameObject Piece3;
	public GameObject Piece4;
	public GameObject PlinthTop;
	
	public PuzzleGate_Gate Gate1;
	public PuzzleGate_Gate Gate2;
	public PuzzleGate_Gate Gate3;
	public PuzzleGate_Gate Gate4;
	
	public GameObject CheckPointReachedPrefab;
	
	public AudioSource SoundSource;
	public AudioClip LiftLowerClip;
	public AudioClip RotateClip;
	
	public bool PuzzleComplete { get; set; }
	
	public bool IsPiece1Found;
	public bool IsPiece2Found;
	public bool IsPiece3Found;
	public bool IsPiece4Found;
	public bool IsPiece1InPlace;
	public bool IsPiece2InPlace;
	public bool IsPiece3InPlace;
	public bool IsPiece4InPlace;
	public bool Piece1Rotated;
	public bool Piece2Rotated;
	public bool Piece3Rotated;
	public bool Piece4Rotated;

	
	/// <summary>
	/// Cleared at the start of RotateTop and set again at its end; while it is false, Update starts
	/// no new sequence, so pieces placed in the meantime wait their turn.
	/// </summary>
	private bool _rotateTop;
	private readonly Hashtable _rotatePlinthTop = new Hashtable();
	private readonly Hashtable _liftPlinthTop = new Hashtable();
	private readonly Hashtable _lowerPlinthTop = new Hashtable();
	
	public GameObject PuzzleFeedbackTextPrefab;
	
	private bool _saveData = true;
	
	private void Awake()
	{
		IsPiece1Found = IsPiece2Found = IsPiece3Found = IsPiece4Found = false;
		IsPiece1InPlace = IsPiece2InPlace = IsPiece3InPlace = IsPiece4InPlace = false;
		Piece1Rotated = Piece2Rotated = Piece3Rotated = Piece4Rotated = false;
		_rotateTop = true;
	}

	
	private void Start ()
	{
		//Rotate Hash Table
		_rotatePlinthTop.Add("easetype", iTween.EaseType.easeInOutSine);
		_rotatePlinthTop.Add("time", 10f);
		// iTween RotateBy multiplies by 360, so each sequence turns the top 90 degrees, and the
		// four pieces together make one full turn.
		_rotatePlinthTop.Add("y", 0.25f);
		//Lift Hash Table
		_liftPlinthTop.Add("easetype", iTween.EaseType.easeInOutSine);
		_liftPlinthTop.Add("time", 1f);
		_liftPlinthTop.Add("y", 0.08f);
		//Lower Hash Table
		_lowerPlinthTop.Add("easetype", iTween.EaseType.easeInOutSine);
		_lowerPlinthTop.Add("time", 1f);
		// The lift and lower amounts are equal and opposite, so the top ends each sequence at its
		// starting height.
		_lowerPlinthTop.Add("y", -0.08f);
		
	}
	
	private void Update()
	{
		//Lift and rotate Piece 1
		if(IsPiece1InPlace && _rotateTop && !Piece1Rotated)
		{
			// StartCoroutine runs RotateTop up to its first yield at once, so _rotateTop is
			// already false for the checks below. For example, if pieces 1 and 3 are both in
			// place, piece 1 runs now and piece 3 starts on the first frame after piece 1's
			// sequence ends.
			StartCoroutine(RotateTop(1));
		}
		//Lift and rotate Piece 2
		if(IsPiece2InPlace && _rotateTop && !Piece2Rotated)
		{
			StartCoroutine(RotateTop(2));
		}
		//Lift and rotate Piece 3
		if(IsPiece3InPlace && _rotateTop && !Piece3Rotated)
		{
			StartCoroutine(RotateTop(3));
		}
		//Lift and rotate Piece 4
		if(IsPiece4InPlace && _rotateTop && !Piece4Rotated)
		{
			StartCoroutine(RotateTop(4));
		}
		
		// Runs every frame once the puzzle is complete, so CheckPoint10_Available is set
		// repeatedly; _saveData limits the save to one time per instance.
		if(PuzzleComplete)
		{
			//Checkpoint------------------
			GlobalData.Instance.CheckPoint10_Available = true;
			if(_saveData)
			{
				// Saves when checkpoint 10 was never saved, or when play began at checkpoint 9. If
				// neither holds, _saveData stays true and this test repeats each frame without
				// saving.
				if( (!GlobalData.Instance.CheckPoint10_Saved) 
					|| (GlobalData.Instance.CheckPoint9_Started) )
				{
					//Save the Journal Data
					var saver = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
					saver._FileName = "JC10.xml";
					//Save the GameItem Data
					var saveTheGameData = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
					saveTheGameData._FileName = "GameItems10.xml";
					
					saver.SaveTheJournal();
					saveTheGameData.SaveTheGameItems();
					
					FileIO.SaveQuitData();
					
					//Save Instance: For Main Menu: PLAYERPREFS DATA
					_saveData = false;
					GlobalData.Instance.CheckPoint10_Saved = true;
					FileIO.WriteCheckPointsAvailable();
					// Created only inside this branch, so the checkpoint notice appears once per
					// save.
					Instantiate(CheckPointReachedPrefab);
				}
				
			}
		}
	}
	
	private IEnumerator RotateTop(int piece)
	{
		//do not allow Top to rotate again
		_rotateTop = false;
		
		//remove different pieces collider
		if (piece==1)
		{
			if (Piece1.collider) 
			{
				Destroy(Piece1.collider);
			}
		}
		else if (piece==2) 
		{
			if (Piece2.collider) 
			{
				Destroy(Piece2.collider);
			}
		}
		else if (piece==3) 
		{
			if (Piece3.collider) 
			{
				Destroy(Piece3.collider);
			}
		}
		else if (piece==4) 
		{
			if (Piece4.collider) 
			{
				Destroy(Piece4.collider);
			}
		}
		
		//lift our top
		SoundSource.clip = LiftLowerClip;
		//Sound
		if( (GlobalData.Instance.CheckPoint0_Started)
		     ||(GlobalData.Instance.CheckPoint1_Started)
		     ||(GlobalData.Instance.CheckPoint2_Started)
		     ||(GlobalData.Instance.CheckPoint3_Started)
		     ||(GlobalData.Instance.CheckPoint4_Started)
		     ||(GlobalData.Instance.CheckPoint5_Started)
		     ||(GlobalData.Instance.CheckPoint6_Started)
		     ||(GlobalData.Instance.CheckPoint7_Started)
		     ||(GlobalData.Instance.CheckPoint8_Started)
		     ||(GlobalData.Instance.CheckPoint9_Started)
		     ||(GlobalData.Instance.CheckPoint10_Started))
		{
			// The clip plays only when one of the checkpoint 0 to 10 start flags is set and SFX
			// are on; the same test guards each of the three clips.
			if(GlobalData.Instance.SoundSFXOn)
			{
				SoundSource.Play();
			}
		}
		
		iTween.MoveBy(PlinthTop, _liftPlinthTop);
		// The waits of 1 s, 10 s and 1 s match the tween times in the hash tables, so each stage
		// finishes before the next starts; changing one without the other makes stages overlap.
		yield return new WaitForSeconds(1f);
		//rotate our top
		SoundSource.clip = RotateClip;
		//Sound
		if( (GlobalData.Instance.CheckPoint0_Started)
		     ||(GlobalData.Instance.CheckPoint1_Started)
		     ||(GlobalData.Instance.CheckPoint2_Started)
		     ||(GlobalData.Instance.CheckPoint3_Started)
		     ||(GlobalData.Instance.CheckPoint4_Started)
		     ||(GlobalData.Instance.CheckPoint5_Started)
		     ||(GlobalData.Instance.CheckPoint6_Started)
		     ||(GlobalData.Instance.CheckPoint7_Started)
		     ||(GlobalData.Instance.CheckPoint8_Started)
		     ||(GlobalData.Instance.CheckPoint9_Started)
		     ||(GlobalData.Instance.CheckPoint10_Started))
		{
			if(GlobalData.Instance.SoundSFXOn)
			{
				SoundSource.Play();
			}
		}
		
		iTween.RotateBy(PlinthTop, _rotatePlinthTop);
		yield return new WaitForSeconds(10f);
		//lower our top
		SoundSource.clip = LiftLowerClip;
		//Sound
		if( (GlobalData.Instance.CheckPoint0_Started)
		     ||(GlobalData.Instance.CheckPoint1_Started)
		     ||(GlobalData.Instance.CheckPoint2_Started)
		     ||(GlobalData.Instance.CheckPoint3_Started)
		     ||(GlobalData.Instance.CheckPoint4_Started)
		     ||(GlobalData.Instance.CheckPoint5_Started)
		     ||(GlobalData.Instance.CheckPoint6_Started)
		     ||(GlobalData.Instance.CheckPoint7_Started)
		     ||(GlobalData.Instance.CheckPoint8_Started)
		     ||(GlobalData.Instance.CheckPoint9_Started)
		     ||(GlobalData.Instance.CheckPoint10_Started))
		{
			if(GlobalData.Instance.SoundSFXOn)
			{
				SoundSource.Play();
			}
		}
		
		iTween.MoveBy(PlinthTop, _lowerPlinthTop);
		yield return new WaitForSeconds(1f);
		//Check what piece rotated
		if(piece==1)
		{
			if (Piece1.collider) 
			{
				Destroy(Piece1.collider);
			}
			Piece1Rotated = true;
			// Setting OpenGate makes the gate's own Update start its rotation.
			Gate1.OpenGate = true;
		}
		else if(piece==2)
		{
			Piece2Rotated = true;
			Gate2.OpenGate = true;
		}
		else if(piece==3)
		{
			Piece3Rotated = true;
			Gate3.OpenGate = true;
		}
		else if(piece==4)
		{
			Piece4Rotated = true;
			Gate4.OpenGate = true;
		}
		
		//Check to see if puzzle is complete
		CheckPuzzleComplete();
		
		//Allow the top to rotate again
		_rotateTop = true;
	}
	
	private void CheckPuzzleComplete()
	{
		if(Piece1Rotated && Piece2Rotated && Piece3Rotated && Piece4Rotated)
		{
			PuzzleComplete = true;
			Debug.Log("Puzzle Complete");
			
			// The message appears only if the achievement was not already held; the flag is set
			// afterwards in either case.
			if(!AchievementData.Instance.SO_MANY_GATES)
			{
				// Any existing FeedbackText object is removed so the new message replaces it.
				if(GameObject.Find ("FeedbackText"))
				{
					Destroy(GameObject.Find ("FeedbackText"));
				}
				GameObject myPuzzleText = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;
				myPuzzleText.name = "FeedbackText";
				
				var feedbackText = myPuzzleText.GetComponent<PuzzleFeedbackText>();
				feedbackText.Txt = Localization.getAchievement18();
				feedbackText.ShowTextCentre = true;
			}
			//award achievement
			AchievementData.Instance.SO_MANY_GATES = true;
			
		}
	}
	
	
}
