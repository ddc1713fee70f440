/*
 * Passes the gramophone's state each frame to the GramaphoneRecord on the object named
 * "gramaphoneBody". The on or off flag goes every frame; winding goes once each time
 * IsGramaphoneWoundUp is set.
 */
using UnityEngine;

public class Gramaphone_A_Puzzle : MonoBehaviour {

	private GramaphoneRecord _gramaphoneRecordScript;
	public GameObject PuzzleFeedbackTextPrefab;	
	public bool PuzzleComplete { get; set; }
	public bool IsVinylRecordFound;
	public bool IsVinylRecordInPlace;
	public bool IsGramaphoneWoundUp;
	public bool ReadyToPlay;
	public bool IsGramaphoneOn;
	
	private void Start() {
		_gramaphoneRecordScript = GameObject.Find("gramaphoneBody").GetComponent<GramaphoneRecord>();		
		
		IsVinylRecordFound = false;
		IsVinylRecordInPlace = false;
		IsGramaphoneWoundUp = false;
		IsGramaphoneOn = false;
		
		ReadyToPlay = false;
	}

	private void Update() {

		if(IsGramaphoneOn) {
			_gramaphoneRecordScript.GramaphoneOn = true;
		} else {
			// The off flag is written every frame while IsGramaphoneOn is false, and nothing here
			// ever clears GramaphoneOn or GramaphoneOff.
			_gramaphoneRecordScript.GramaphoneOff = true;
		}

		if(IsGramaphoneWoundUp) {
			_gramaphoneRecordScript.WindHandle = true;
			ReadyToPlay = true;
			// Clearing the flag turns winding into a one-shot, while ReadyToPlay stays true.
			IsGramaphoneWoundUp = false;
		}
	}
}
