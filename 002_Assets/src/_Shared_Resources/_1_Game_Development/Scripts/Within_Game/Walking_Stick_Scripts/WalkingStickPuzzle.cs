/*
 * Handles WalkingStickFound: saves checkpoint 1, turns off head bob and slows the player's
 * movement for walking with the stick. Update keeps running while the flag is set, so the one-time
 * work is guarded: _saveData for the save and _changeSpeeds for the speed swap. The bob and
 * availability flags are set again every frame.
 */
using UnityEngine;

public class WalkingStickPuzzle : MonoBehaviour {	
	
	public GameObject WalkingStickGround;	
	public GameObject WalkingStickHand;
	
	public GameObject CheckPointReachedPrefab;
	
	public Transform CameraPivotTransform;
	public Transform PlayerPivotTransform;
	public PlayerCameraHeadMover PlayerCameraMoverScript;
	
	public CharacterMotor CharacterMotorScript;
		
	public PlayerAnimations PlayerAnimationsScript;
	
	private bool _changeSpeeds = true;
	private bool _saveData = true;
	
	public bool WalkingStickFound {get; set;}
	
	void Update() {
		
		if(WalkingStickFound)
		{			
			GlobalData.Instance.CheckPoint1_Available = true;
			// save to root XML file
			if(_saveData)
			{
				// Saves when checkpoint 1 was never saved, or when play started from checkpoint 0
				// even if it was.
				if(!GlobalData.Instance.CheckPoint1_Saved || GlobalData.Instance.CheckPoint0_Started)
				{
					_JournalSaveLoad _JournalSaveLoadScript = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
					_JournalSaveLoadScript._FileName = "JC1.xml";
					_CheckpointSaveLoad _CheckpointSaveLoadScript = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
					_CheckpointSaveLoadScript._FileName = "GameItems1.xml";
					
					_JournalSaveLoadScript.SaveTheJournal();
					_CheckpointSaveLoadScript.SaveTheGameItems();
					FileIO.SaveQuitData();
					
					_saveData = false;
					GlobalData.Instance.CheckPoint1_Saved = true;
					FileIO.WriteCheckPointsAvailable();
					
					Instantiate(CheckPointReachedPrefab); 
				}
			}
			
			PlayerCameraMoverScript.BobEnabled = false;
			
			if(_changeSpeeds)
			{
				// Replaces the whole movement settings object. Every setting other than the three
				// speeds here takes what a new CharacterMotorMovement starts with, not the
				// previous values.
				CharacterMotorMovement MovementForWalkingStick = new CharacterMotorMovement();	
				MovementForWalkingStick.maxForwardSpeed = 2.13f;
				MovementForWalkingStick.maxSidewaysSpeed = 1.395f;
				MovementForWalkingStick.maxBackwardsSpeed = 1.395f;
				
				CharacterMotorScript.movement = MovementForWalkingStick;
				_changeSpeeds = false;	
			}
		}		
	}
}
