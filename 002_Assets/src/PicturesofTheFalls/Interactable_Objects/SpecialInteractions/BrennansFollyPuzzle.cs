/*
 * Plays a one-shot, three-stage animation of BrennansSign once SignPressed turns true, and saves
 * checkpoint 16 once PuzzleComplete turns true. Update polls both public flags every frame. The
 * sign stages are chained through three private flags: each coroutine clears its own flag on entry
 * and sets the next stage's flag when it finishes, so down, rotate and up each run once and in
 * that order. The completion branch writes the journal and game-item files through components on
 * the "__Player Logic" object. It is guarded by _saveData, so it saves at most once per instance.
 */
using UnityEngine;
using System.Collections;

public class BrennansFollyPuzzle : MonoBehaviour
{
	public GameObject BrennansSign;	
	public GameObject GateKey_Key1;
	public GameObject SemaphoreKey_Key2;
	public GameObject CheckPointReachedPrefab;
	
	/// <summary>
	/// Public trigger flags. Awake resets all of them to false, and this class reads only
	/// SignPressed and PuzzleComplete.
	/// </summary>
	public bool SignPressed;
	public bool GateKey_Key1_IsFound;
	public bool SemaphoreCase_Key2_IsFound;
	public bool GateKey_Key1_Used;
	public bool SemaphoreCase_Key2_Used;
	public bool GateUnLocked;	
	public bool PuzzleComplete;
	
	/// <summary>
	/// Stage gates for the sign sequence: only _signDown starts true, and each later one is
	/// switched on by the coroutine before it.
	/// </summary>
	bool _signDown;
	bool _signUp;
	bool _signRotate;
	
    /// <summary>
    /// iTween argument tables are built once in Awake and reused on every call; _signDownHT serves
    /// both the descent and the ascent.
    /// </summary>
    Hashtable _signDownHT = new Hashtable();
	Hashtable _signRotateHT = new Hashtable();
	
	/// <summary>
	/// Cleared after the first save, so the save block cannot run again while PuzzleComplete stays
	/// true.
	/// </summary>
	bool _saveData = true;
	
	void Awake()
    {
		SignPressed = false;
		GateKey_Key1_IsFound = false;
		GateKey_Key1_Used = false;
		SemaphoreCase_Key2_IsFound = false;
		SemaphoreCase_Key2_Used = false;
		GateUnLocked = false;
		PuzzleComplete = false;
		
        _signDown = true;
		_signRotate = false;
		_signUp = false;
		
		// Moves by -0.15 on y over 4 seconds at constant speed; the 4 matches the wait in both
		// move coroutines.
		_signDownHT.Add("easetype", iTween.EaseType.easeLinear);
        _signDownHT.Add("time", 4f);
        _signDownHT.Add("y", -0.15f);
		
		_signRotateHT.Add("easetype", iTween.EaseType.easeLinear);
        _signRotateHT.Add("time", 5f);
        // iTween's RotateBy multiplies its amounts by 360, so 0.5 on x is a half turn over 5
        // seconds, matching the wait in RotateSign.
        _signRotateHT.Add("x", 0.5f);
    }
	
	// Update is called once per frame
	void Update ()
	{		
		//when lever pulled
		if(SignPressed == true)
		{
			// Update keeps calling while SignPressed is true, so these flags must be cleared on
			// entry to each coroutine, otherwise a new coroutine would start every frame.
			if(_signDown == true)
			{
                StartCoroutine(MoveSignDown());		
			}
			
			if(_signRotate == true)
			{
                StartCoroutine(RotateSign());		
			}
			
			if(_signUp == true)
			{
                StartCoroutine(MoveSignUp());		
			}				
		}
		
		
		if(PuzzleComplete == true)
		{
			// Set on every frame while complete, whether or not the save below runs.
			GlobalData.Instance.CheckPoint16_Available = true;
			
			if(_saveData == true)
			{
				// Saves when checkpoint 16 has never been saved, or when play began from
				// checkpoint 15 even if it has. If neither holds, _saveData stays true and this
				// test repeats each frame.
				if(GlobalData.Instance.CheckPoint16_Saved == false || GlobalData.Instance.CheckPoint15_Started == true)
				{
					_JournalSaveLoad myJournalSaveLoad = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
					// Each component's _FileName is assigned before its save call below, pointing
					// the save at the checkpoint-16 files.
					myJournalSaveLoad._FileName = "JC16.xml";					
					
					_CheckpointSaveLoad myGameItemSaveLoad = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
					myGameItemSaveLoad._FileName = "GameItems16.xml";
									
					myJournalSaveLoad.SaveTheJournal();
					myGameItemSaveLoad.SaveTheGameItems();
					FileIO.SaveQuitData();
				
					_saveData = false;
					
					// The checkpoint is marked saved, and the available-checkpoint list written,
					// only after the journal, game items and quit data have been saved.
					GlobalData.Instance.CheckPoint16_Saved = true;
					FileIO.WriteCheckPointsAvailable();
					
					//instantiate checkpoint reached prefab
					Object.Instantiate(CheckPointReachedPrefab);				
				}
			}
		}
	}
	
	IEnumerator MoveSignDown()
    {	
		//turn off next time func is called
		_signDown = false;
        
		//give it some time to move around a bit
		iTween.MoveBy(BrennansSign, _signDownHT);
		
		// Sound plays only with effects switched on and at least one of checkpoints 0 to 16
		// started; the same test guards every Play and Stop in this class.
		if(GlobalData.Instance.SoundSFXOn == true)
		{
			if(GlobalData.Instance.CheckPoint0_Started == true||
				GlobalData.Instance.CheckPoint1_Started == true||
				GlobalData.Instance.CheckPoint2_Started == true||
				GlobalData.Instance.CheckPoint3_Started == true||
				GlobalData.Instance.CheckPoint4_Started == true||
				GlobalData.Instance.CheckPoint5_Started == true||
				GlobalData.Instance.CheckPoint6_Started == true||
				GlobalData.Instance.CheckPoint7_Started == true||
				GlobalData.Instance.CheckPoint8_Started == true||
				GlobalData.Instance.CheckPoint9_Started == true||
				GlobalData.Instance.CheckPoint10_Started == true||
				GlobalData.Instance.CheckPoint11_Started == true||
				GlobalData.Instance.CheckPoint12_Started == true||
				GlobalData.Instance.CheckPoint13_Started == true||
				GlobalData.Instance.CheckPoint14_Started == true||
				GlobalData.Instance.CheckPoint15_Started == true||
				GlobalData.Instance.CheckPoint16_Started == true)
			{
				BrennansSign.audio.Play();
			}
		}
		
		// Waits out the 4-second move before stopping the sound and unlocking the rotate stage.
		yield return new WaitForSeconds(4);
		
		if(GlobalData.Instance.SoundSFXOn == true)
		{
			if(GlobalData.Instance.CheckPoint0_Started == true||
				GlobalData.Instance.CheckPoint1_Started == true||
				GlobalData.Instance.CheckPoint2_Started == true||
				GlobalData.Instance.CheckPoint3_Started == true||
				GlobalData.Instance.CheckPoint4_Started == true||
				GlobalData.Instance.CheckPoint5_Started == true||
				GlobalData.Instance.CheckPoint6_Started == true||
				GlobalData.Instance.CheckPoint7_Started == true||
				GlobalData.Instance.CheckPoint8_Started == true||
				GlobalData.Instance.CheckPoint9_Started == true||
				GlobalData.Instance.CheckPoint10_Started == true||
				GlobalData.Instance.CheckPoint11_Started == true||
				GlobalData.Instance.CheckPoint12_Started == true||
				GlobalData.Instance.CheckPoint13_Started == true||
				GlobalData.Instance.CheckPoint14_Started == true||
				GlobalData.Instance.CheckPoint15_Started == true||
				GlobalData.Instance.CheckPoint16_Started == true)
			{
				BrennansSign.audio.Stop();
			}
		}
		// Update picks this up on the next frame and starts RotateSign.
		_signRotate = true;
	}

	IEnumerator RotateSign()
	{				
		//turn off next time func is called
		_signRotate = false;
		
		iTween.RotateBy(BrennansSign, _signRotateHT);
		yield return new WaitForSeconds(5);
		// Enables the final stage only after the 5-second rotation has had time to finish.
		_signUp = true;		
	}
	
	IEnumerator MoveSignUp()
    {	
		//turn off next time func is called
		_signUp = false;
        
		//give it some time to move around a bit
		iTween.MoveBy(BrennansSign, _signDownHT);
		
		if(GlobalData.Instance.SoundSFXOn == true)
		{
			if(GlobalData.Instance.CheckPoint0_Started == true||
				GlobalData.Instance.CheckPoint1_Started == true||
				GlobalData.Instance.CheckPoint2_Started == true||
				GlobalData.Instance.CheckPoint3_Started == true||
				GlobalData.Instance.CheckPoint4_Started == true||
				GlobalData.Instance.CheckPoint5_Started == true||
				GlobalData.Instance.CheckPoint6_Started == true||
				GlobalData.Instance.CheckPoint7_Started == true||
				GlobalData.Instance.CheckPoint8_Started == true||
				GlobalData.Instance.CheckPoint9_Started == true||
				GlobalData.Instance.CheckPoint10_Started == true||
				GlobalData.Instance.CheckPoint11_Started == true||
				GlobalData.Instance.CheckPoint12_Started == true||
				GlobalData.Instance.CheckPoint13_Started == true||
				GlobalData.Instance.CheckPoint14_Started == true||
				GlobalData.Instance.CheckPoint15_Started == true||
				GlobalData.Instance.CheckPoint16_Started == true)
			{
				BrennansSign.audio.Play();
			}
		}
		
		yield return new WaitForSeconds(4);
		
		// Removing the sign's collider after the last move means raycasts and collisions no longer
		// hit it; no stage flag is set afterwards, so the sequence ends here.
		Destroy(BrennansSign.collider);
		
		if(GlobalData.Instance.SoundSFXOn == true)
		{
			if(GlobalData.Instance.CheckPoint0_Started == true||
				GlobalData.Instance.CheckPoint1_Started == true||
				GlobalData.Instance.CheckPoint2_Started == true||
				GlobalData.Instance.CheckPoint3_Started == true||
				GlobalData.Instance.CheckPoint4_Started == true||
				GlobalData.Instance.CheckPoint5_Started == true||
				GlobalData.Instance.CheckPoint6_Started == true||
				GlobalData.Instance.CheckPoint7_Started == true||
				GlobalData.Instance.CheckPoint8_Started == true||
				GlobalData.Instance.CheckPoint9_Started == true||
				GlobalData.Instance.CheckPoint10_Started == true||
				GlobalData.Instance.CheckPoint11_Started == true||
				GlobalData.Instance.CheckPoint12_Started == true||
				GlobalData.Instance.CheckPoint13_Started == true||
				GlobalData.Instance.CheckPoint14_Started == true||
				GlobalData.Instance.CheckPoint15_Started == true||
				GlobalData.Instance.CheckPoint16_Started == true)
			{
				BrennansSign.audio.Stop();
			}
		}
	}
}
