/*
 * Reacts only while the player is on a plinth; OnPlinth and PlinthCollider are set by the plinth
 * trigger script. If SextantFound is set, a sextant is spawned once in the right hand and the
 * sextant-up animation is requested. Otherwise a "Missing an item" message is shown once.
 */
using UnityEngine;

public class Sextant_A_Puzzle : MonoBehaviour 
{
	
	public GameObject SextantGO;
	public GameObject[] PlinthTriggers;
	public Collider PlinthCollider;
	public GameObject SextantPrefab;
	public GameObject RightHand;
	public PlayerAnimations _playerAnimationsScript;
	public GameObject PuzzleFeedbackTextPrefab;
	
	public bool PuzzleComplete { get; set; }
	public bool SextantFound { get; set; }
	public bool UsingSextant { get; set; }
	public bool OnPlinth { get; set; }

	private bool SextantPuzzleCreated;
	private bool ShowMissingItemText = true;

	void Start ()
	{
		SextantFound = false;
		PuzzleComplete = false;
		UsingSextant = false;
		OnPlinth = false;
		PlinthCollider = null;
		SextantPuzzleCreated = false;
	}

	void Update () 
	{
		if (OnPlinth) 
		{
			if (SextantFound) 
			{
				Debug.Log ("SextantFound");
				// SextantPuzzleCreated stops a new sextant being spawned every frame while the
				// player stays on the plinth.
				if (!SextantPuzzleCreated)
				{
					GameObject sextant;
					sextant = Instantiate (SextantPrefab) as GameObject;
					
					sextant.name = "SextantPuzzle";
					
					Transform sextantTransform;
					sextantTransform = sextant.transform;
					// Parenting to the hand and then zeroing local position and rotation places
					// the sextant exactly at the hand's origin.
					sextantTransform.parent = RightHand.transform;
					sextantTransform.localPosition = new Vector3 (0, 0, 0);
					sextantTransform.localRotation = Quaternion.identity;
					
					SextantPuzzleCreated = true;
					
					_playerAnimationsScript.PlaySextantUpAnimation = true;
				}
			}
			else 
			{
				if (ShowMissingItemText)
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
						
					_puzzleFeedbacktextScript.Txt = "Missing an item";
					_puzzleFeedbacktextScript.ShowTextCentre = true;
				}
				
				// Cleared after the first showing and not reset here, so leaving the plinth and
				// coming back does not repeat the message.
				ShowMissingItemText = false;
			}
		}
	}

}
