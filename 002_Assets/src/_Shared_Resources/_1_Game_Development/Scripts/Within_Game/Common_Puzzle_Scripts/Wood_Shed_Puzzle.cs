/*
 * Opens the wood shed door once OpenDoorBool is set, shows a completion message, saves checkpoint
 * 2, then destroys its own GameObject. Update marks the puzzle complete and starts
 * OpenWoodShedDoor. That coroutine clears OpenDoorBool straight away, so the Update branch runs
 * for one frame per request. The save writes the journal and game items to the checkpoint-2 files
 * and records the checkpoint as saved.
 */
using UnityEngine;
using System.Collections;

public class Wood_Shed_Puzzle : MonoBehaviour {
	
	public GameObject Keys;
	public GameObject Door;
	
	public GameObject CheckPointReachedPrefab;
	
	public AudioSource WoodShedAudioSource;
	public AudioClip CreakingDoorClip;
	
	
	public GameObject PuzzleFeedbackTextPrefab;
	private Hashtable _doorHt = new Hashtable();
	private bool _saveData = true;
	
	public bool PuzzleComplete {get; set;}
	
	public bool AreKeysFound {get; set;}
	
	public bool OpenDoorBool {get; set;}
	
	/// <summary>
	/// Sets OpenDoorBool in the constructor, so it is false before Unity calls Start or Update.
	/// </summary>
	public Wood_Shed_Puzzle()
	{
		OpenDoorBool = false;
	}
	
	void Start () 
	{
		AreKeysFound = false;
		
		_doorHt.Add("easetype", iTween.EaseType.spring);
		_doorHt.Add("time", 3.0f);
		_doorHt.Add("y", 0.32f);
		
	}
	
	void Update() 
	{
		
		if(OpenDoorBool)
		{
			PuzzleComplete = true;
			
			StartCoroutine(OpenWoodShedDoor());
				
			// The message appears only when checkpoint 0, 1 or 2 was started. Any existing
			// 'FeedbackText' object is destroyed first, so messages don't stack.
			if(GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started)
			{
				if(GameObject.Find("FeedbackText"))
				{
					Destroy(GameObject.Find("FeedbackText"));
				}
				
				GameObject WoodShedText = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;
				WoodShedText.name = "FeedbackText";	
				
				PuzzleFeedbackText PuzzleFeedbackTextScript = WoodShedText.GetComponent<PuzzleFeedbackText>();
					
				PuzzleFeedbackTextScript.Txt = Localization.getPuzzle_WoodShed_Complete();
				PuzzleFeedbackTextScript.ShowTextCentre = true;
				
			}
			GlobalData.Instance.CheckPoint2_Available = true;
			// save to root XML file
			if(_saveData)
			{
				// Saves when checkpoint 2 was never saved, or when play started from checkpoint 1
				// even if it was. _saveData stops a second save from this component.
				if(!GlobalData.Instance.CheckPoint2_Saved || GlobalData.Instance.CheckPoint1_Started)
				{
					_JournalSaveLoad _JournalSaveLoadScript = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
					// Both save components on '__Player Logic' get their checkpoint-2 file names
					// before the save calls.
					_JournalSaveLoadScript._FileName = "JC2.xml";
					_CheckpointSaveLoad _CheckpointSaveLoadScript = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
					_CheckpointSaveLoadScript._FileName = "GameItems2.xml";
					
					_JournalSaveLoadScript.SaveTheJournal();
					_CheckpointSaveLoadScript.SaveTheGameItems();
					FileIO.SaveQuitData();
					
					_saveData = false;
					GlobalData.Instance.CheckPoint2_Saved = true;
					FileIO.WriteCheckPointsAvailable();
					
					Instantiate(CheckPointReachedPrefab); 
				}
			}
		}
	}
	
	private IEnumerator OpenWoodShedDoor()
	{
		
		OpenDoorBool = false;
		                    
		yield return new WaitForSeconds(0.1f);
		
		if(GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started)
		{
			if(GlobalData.Instance.SoundSFXOn)
			{
				WoodShedAudioSource.Play();
			}
			// Pauses for twice the first clip's length before switching to the creak clip. A 1.5 s
			// clip gives a 3 s pause.
			yield return new WaitForSeconds(WoodShedAudioSource.clip.length * 2);
			WoodShedAudioSource.clip = CreakingDoorClip;
			
			
			if(GlobalData.Instance.SoundSFXOn)
			{
				WoodShedAudioSource.Play();
			}
		}	
		iTween.RotateBy(Door, _doorHt);
		
		yield return new WaitForSeconds(4.0f);
		if(Door.collider != null)
		{
			Destroy(Door.collider);
		}
		// Runs 4 s after the 3 s door turn begins. Destroying the GameObject also removes this
		// script.
		Destroy(gameObject);
	}
}
