/*
 * Waits for outside code to set PuzzleComplete, then shows a localized completion message, marks
 * checkpoint 7 available, saves the checkpoint 7 journal and game-item files, and removes the
 * handle's collider. Everything runs from Update by polling the public properties each frame.
 * Private one-shot flags start true and are cleared after their step runs, so each step happens at
 * most once per instance. While IsHandleInPlace is true, Update also destroys the collider of the
 * object named "Bridge2HandlePivot".
 */
using UnityEngine;

/// <summary>
/// BRIDGE2 PUZZLE SCRIPT 
/// SCRIPT FOR THE SECOND BRIDGE IN LEVEL 7
/// </summary>
public class Bridge2_Puzzle : MonoBehaviour
{
    public GameObject Bridge;
    public GameObject Handle;
    public GameObject CheckPointReachedPrefab;
    /// <summary>
    /// Both flags are one-shot latches: true at load, cleared after the collider removal or the
    /// save has run once.
    /// </summary>
    private bool _deleteHandleCollider = true;
    private bool _saveData = true;

    private bool _showTxt;
    public GameObject PuzzleFeedbackTextPrefab;

    public bool PuzzleComplete { get; set; }
    public bool IsHandleFound { get; set; }
    public bool IsHandleInPlace { get; set; }

    private void Start()
    {
        IsHandleFound = false;
        _showTxt = true;
    }

    // Update is called once per frame
    //VOID UPDATE
    private void Update()
    {
        //SHOW TXT IF PUZZLE IS COMPLETE
        if (PuzzleComplete)
            if (_showTxt)
            {
                // The message shows only when one of the checkpoint 0 to 7 started flags is set;
                // otherwise _showTxt stays true and the check repeats every frame, while the steps
                // below still run.
                if (GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started || GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started || GlobalData.Instance.CheckPoint7_Started)                
                {
                    // Any existing "FeedbackText" object is removed first so only one message is
                    // on screen; the new one takes that name so the next message can find and
                    // replace it.
                    if (GameObject.Find("FeedbackText"))
                        Destroy(GameObject.Find("FeedbackText"));

                    GameObject feedBackTextObject = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;
                    feedBackTextObject.name = "FeedbackText";
                    PuzzleFeedbackText feedBackText = feedBackTextObject.GetComponent<PuzzleFeedbackText>();
                    feedBackText.Txt = Localization.getPuzzle_Bridge2_Complete();
                    feedBackText.ShowTextCentre = true;
                    _showTxt = false;
                }

                //Activate Available Check point 7
                GlobalData.Instance.CheckPoint7_Available = true;
                // The save runs once per instance, and only if checkpoint 7 was never saved or the
                // checkpoint 6 started flag is set.
                if (_saveData)
                    if (!GlobalData.Instance.CheckPoint7_Saved || GlobalData.Instance.CheckPoint6_Started)                
                    {
                        _JournalSaveLoad _journalRef = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        // The file names are set on the shared "__Player Logic" components before
                        // the save calls below.
                        _journalRef._FileName = "JC7.xml";
                        _CheckpointSaveLoad _gameItemsRef = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        _gameItemsRef._FileName = "GameItems7.xml";
                        _journalRef.SaveTheJournal();
                        _gameItemsRef.SaveTheGameItems();
                        FileIO.SaveQuitData();
                        _saveData = false;
                        // The saved flag is set before the checkpoint list is written out.
                        GlobalData.Instance.CheckPoint7_Saved = true;
                        FileIO.WriteCheckPointsAvailable();
                        Instantiate(CheckPointReachedPrefab);
                    }
                if (_deleteHandleCollider)
                {
                    // Removes the handle's collider once, after completion.
                    Destroy(Handle.collider);
                    _deleteHandleCollider = false;
                }
            }

        //handle pivot collider removal
        if (IsHandleInPlace) Destroy(GameObject.Find("Bridge2HandlePivot").collider);
    }
}
