/*
 * When LookingThroughSculpture becomes true, Update locks the CharacterMotor and shows OverlookCam
 * instead of PlayerCam. On the first such frame it shows a quit hint and starts three things: an
 * iTween rotation of SculptureGO, a forward move of OverlookCam, and a per-frame narrowing of the
 * field of view. After RotateTime seconds, RotateSculpture sets _sculptureRotationComplete. From
 * then on, releasing the right mouse button restores PlayerCam and control and switches on light 2
 * of the PuzzleLightController found on "PuzzleCompletionLight".
 */
using UnityEngine;
using System.Collections;

public class OverlookSculpture : MonoBehaviour
{
	public GameObject SculptureGO;
	public Camera PlayerCam;
	public Camera OverlookCam;
	public bool LookingThroughSculpture;
	public bool _rotateSculpture;
	public bool _sculptureRotationComplete;
	public float _fov = 67f;
	public float RotateTime = 10f;
	private bool _changeFOV;
	private bool _moveSculptureCam;
	private bool _sculptureRotationStarted;
	public CharacterMotor CharacterMotorScript;
	private PuzzleLightController PuzzleLightControllerScript;
	private readonly Hashtable _sculptRotateHT = new Hashtable();
	private readonly Hashtable _SculptCamHT = new Hashtable();
	public GameObject PuzzleFeedbackTextPrefab;
	
	public bool PuzzleComplete { get; set; }
	
	public bool IsSextantAttachedToPlinth { get; set; }
	
	public bool IsSextantFound;
	
	private void Start ()
	{
		LookingThroughSculpture = false;
		_rotateSculpture = false;
		_changeFOV = false;
		_sculptureRotationComplete = false;
		_moveSculptureCam = false;
		
		//Setup the hash table for the sculpture rotation
		_sculptRotateHT.Add("easetype", iTween.EaseType.easeInOutSine);
		// The tween times copy RotateTime here at Start, while the coroutines wait on its current
		// value, so a later change to RotateTime alters the waits but not the tween lengths.
		_sculptRotateHT.Add("time", RotateTime);
		// iTween RotateBy multiplies amounts by 360, so 0.29 turns the sculpture about 104.4
		// degrees around y.
		_sculptRotateHT.Add("y", 0.29f);
		
		_SculptCamHT.Add("easetype", iTween.EaseType.easeInOutSine);
		_SculptCamHT.Add("time", RotateTime);
		_SculptCamHT.Add("z", 0.6f);
		
		PuzzleComplete = false;
		IsSextantAttachedToPlinth = false;
		PuzzleLightControllerScript =GameObject.Find("PuzzleCompletionLight").GetComponent<PuzzleLightController>();
	}
	
	private void Update()
	{
		if(LookingThroughSculpture)
		{
			CharacterMotorScript.canControl = false;
			if(!_sculptureRotationStarted)
				_rotateSculpture = true;
			PlayerCam.enabled = false;
			OverlookCam.enabled = true;			
		}
		
		// Mouse button 1 is the right button; leaving the view is only honoured once the rotation
		// has finished.
		if( (_sculptureRotationComplete) && (LookingThroughSculpture) && Input.GetMouseButtonUp(1) )
		{
			LookingThroughSculpture = false;
			
			OverlookCam.enabled = false;
			PlayerCam.enabled = true;
			
			//enable player control
			CharacterMotorScript.canControl = true;
			PuzzleLightControllerScript._light2On = true;
		}
		
		//Rotate the sculpture
		if( (_rotateSculpture) && (!_sculptureRotationComplete) )
		{
			//Look through the sculpture
			LookingThroughSculpture = true;
			_moveSculptureCam = true;
			_changeFOV = true;
			
			if(GameObject.Find ("FeedbackText"))
			{
				Destroy(GameObject.Find ("FeedbackText"));
			}
			GameObject myPuzzleText = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;
			myPuzzleText.name = "FeedbackText";
			
			var feedbackText = myPuzzleText.GetComponent<PuzzleFeedbackText>();
			feedbackText.Txt = Localization.getPuzzle_Overlook_QuitInfo();
			feedbackText.ShowTextTop = true;
			// StartCoroutine runs RotateSculpture up to its first yield immediately, clearing
			// _rotateSculpture and setting _sculptureRotationStarted this frame, so this block is
			// not entered again and later looks never rotate the sculpture.
			StartCoroutine(RotateSculpture());
		}
		
		//Move the Sculpture camera forward
		if( (_moveSculptureCam) && (!_sculptureRotationComplete) )
		{
			// Starts once, because the coroutine clears _moveSculptureCam before its first yield,
			// in the same frame it was set above.
			StartCoroutine(MoveSculptureCameraForward());
		}
		
		//Narrow our Sculpture camera FOV
		if( (_changeFOV) && (!_sculptureRotationComplete) )
		{
			// Lerp toward 20 with t = deltaTime*0.3 eases out: at 60 fps the first frame takes 67
			// to about 66.77, and over a 10 s rotation the value ends near 22.3; narrowing stops
			// once the rotation completes.
			_fov = Mathf.Lerp(_fov,20f, Time.deltaTime*0.3f);
			OverlookCam.fieldOfView = _fov;
		}
	}
	
	private IEnumerator RotateSculpture()
	{
		//Stop the sculpture rotating in the update() function
		_rotateSculpture = false;
		_sculptureRotationStarted = true;
		//Rotate our sculpture using the Hash table
		iTween.RotateBy(SculptureGO, _sculptRotateHT);
		//wait for the sculpture to rotate
		yield return new WaitForSeconds(RotateTime);
		//Sculpture has rotated
		_sculptureRotationComplete = true;
	}
	
	private IEnumerator MoveSculptureCameraForward()
	{
		//Stop moving the camera
		_moveSculptureCam = false;
		//Move the sculpture camera using the Hash Table
		iTween.MoveBy(OverlookCam.gameObject, _SculptCamHT);
		yield return new WaitForSeconds(RotateTime);
	}
}
