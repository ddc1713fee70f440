/*
 * Runs a box with a hinged lid and four turning disks. Outside code sets the request flags
 * RaiseTheLid, LowerTheLid and Turn1 to Turn4, and Update turns each request into a coroutine.
 * Private guards keep more than one lid move, or more than one disk turn, from running at a time.
 * Each turn rotates a disk by an eighth of a revolution and moves its index through 0 to 7. After
 * each turn, if the puzzle is not yet complete, all four indices are compared with their goals. A
 * full match marks this script and the BrennansFollyPuzzle script complete, may trigger the bells
 * music, and shows a message once.
 */
using System;
using UnityEngine;
using System.Collections;

public class SemaphoreCase : MonoBehaviour {

    /// <summary>
    /// Found by child name in Awake. RotateDisk also tells the disks apart by these names, so
    /// renaming a child breaks both.
    /// </summary>
    private GameObject Lid;
    private GameObject Disk1;
    private GameObject Disk2;
    private GameObject Disk3;
    private GameObject Disk4;

    public bool RaiseTheLid;
    public bool LowerTheLid;
    public bool LidUp;
    public bool Turn1;
    public bool Turn2;
    public bool Turn3;
    public bool Turn4;

    /// <summary>
    /// The indices start at 0 and wrap after 7. The goals are compared with ==, so a goal outside 0
    /// to 7 can never match.
    /// </summary>
    public Int32 Disk1Index;
    public Int32 Disk2Index;
    public Int32 Disk3Index;
    public Int32 Disk4Index;
    public Int32 Disk1Goal;
    public Int32 Disk2Goal;
    public Int32 Disk3Goal;
    public Int32 Disk4Goal;


    /// <summary>
    /// These guards are true when idle. Each coroutine clears its own guard before the tween and
    /// sets it back after the wait.
    /// </summary>
    private bool _raiseLid;
    private bool _lowerLid;
    private bool _rotate1Disk;
    private bool _rotate2Disk;
    private bool _rotate3Disk;
    private bool _rotate4Disk;

    /// <summary>
    /// The iTween argument tables are filled once in Awake and reused on every call.
    /// </summary>
    private readonly Hashtable _raiseLidHT = new Hashtable();
    private readonly Hashtable _lowerLidHT = new Hashtable();
    private readonly Hashtable _rotateDiskHT = new Hashtable();

    public bool PuzzleComplete;

    private bool _showTxt;
    private InGameMusic _inGameMusicScript;
    private BrennansFollyPuzzle _brennansFollyPuzzleScript;

    public GameObject PuzzleFeedbackTextPrefab;

    //VOID AWAKE
    private void Awake()
    {
        //SETUP GAME OBJECTS
        Lid = transform.FindChild("SemaphoreLid").gameObject;
        Disk1 = transform.FindChild("SemaphoreDisk1").gameObject;
        Disk2 = transform.FindChild("SemaphoreDisk2").gameObject;
        Disk3 = transform.FindChild("SemaphoreDisk3").gameObject;
        Disk4 = transform.FindChild("SemaphoreDisk4").gameObject;
        
        //SET BOOLS
        PuzzleComplete = false;
        RaiseTheLid = false;
        LowerTheLid = false;
        LidUp = false;
        _raiseLid = _lowerLid = _rotate1Disk = _rotate2Disk = _rotate3Disk = _rotate4Disk = true;
        Turn1 = Turn2 = Turn3 = Turn4 = false;
        Disk1Index = Disk2Index = Disk3Index = Disk4Index = 0;

        //SETUP REF TO GAME SCRIPTS
        _inGameMusicScript = GameObject.Find("__Audio Events").GetComponent<InGameMusic>();
        // Awake needs scene objects named "__Audio Events" and "BrennansFollyPuzzle" to exist.
        _brennansFollyPuzzleScript = GameObject.Find("BrennansFollyPuzzle").GetComponent<BrennansFollyPuzzle>();

        //TEXT SET UP
        _showTxt = true;

        //ITWEEN SET UP
        _raiseLidHT.Add("easetype", iTween.EaseType.easeInOutExpo);
        _raiseLidHT.Add("time", 4.0f);
        // 0.45 turns is 162 degrees. The lower table uses -0.45 so each move undoes the other, and
        // both take 4 seconds to match the coroutines' 4-second waits.
        _raiseLidHT.Add("z", 0.45f);

        _lowerLidHT.Add("easetype", iTween.EaseType.easeInOutExpo);
        _lowerLidHT.Add("time", 4.0f);
        _lowerLidHT.Add("z", -0.45f);

        _rotateDiskHT.Add("easetype", iTween.EaseType.linear);
        _rotateDiskHT.Add("time", 1.0f);
        // 0.125 turns is 45 degrees, so eight turns make a full circle, matching the index wrap
        // after 7. The 1-second time matches the wait in RotateDisk.
        _rotateDiskHT.Add("y", 0.125f);
    }

    //VOID UPDATE
    private void Update()
    {
        // A raise starts only while the lid is down and no raise is running. A lower request made
        // during a raise stays set and runs once LidUp turns true.
        if (RaiseTheLid)
            if (!LidUp)
                if (_raiseLid)
                    StartCoroutine(RaiseLid());

        if (LowerTheLid)
            if (LidUp)
                if (_lowerLid)
                    StartCoroutine(LowerLid());

        // In this else-if chain at most one disk starts per frame, with disk 1 first and disk 4
        // last.
        if (Turn1 && _rotate1Disk)
            StartCoroutine(RotateDisk(Disk1));
        else
        if (Turn2 && _rotate2Disk)
            StartCoroutine(RotateDisk(Disk2));
        else
        if (Turn3 && _rotate3Disk)
            StartCoroutine(RotateDisk(Disk3));
        else
        if (Turn4 && _rotate4Disk)
            StartCoroutine(RotateDisk(Disk4));
    }

    //VOID CHECKFORCORRECTDISKPLACEMENT
    private void CheckForCorrectDiskPlacement()
    {
        // All four indices must equal their goals at the same time.
        if (Disk1Index == Disk1Goal)
            if (Disk2Index == Disk2Goal)
                if (Disk3Index == Disk3Goal)
                    if (Disk4Index == Disk4Goal)
                    {
                        PuzzleComplete = true;
                        // Completion is also pushed to the BrennansFollyPuzzle script.
                        _brennansFollyPuzzleScript.PuzzleComplete = true;

                        //Mysterious bells
                        if (GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started || GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started || GlobalData.Instance.CheckPoint7_Started || GlobalData.Instance.CheckPoint8_Started || GlobalData.Instance.CheckPoint9_Started || GlobalData.Instance.CheckPoint10_Started || GlobalData.Instance.CheckPoint11_Started || GlobalData.Instance.CheckPoint12_Started || GlobalData.Instance.CheckPoint13_Started || GlobalData.Instance.CheckPoint14_Started || GlobalData.Instance.CheckPoint15_Started)
                            _inGameMusicScript.PlayMysteriousBells = true;

                        // _showTxt keeps the message from appearing more than once, even if
                        // PuzzleComplete is later cleared from outside.
                        if (_showTxt)
                        {
                            // Any existing "FeedbackText" object is replaced, so only one message
                            // shows.
                            if (GameObject.Find("FeedbackText"))
                                Destroy(GameObject.Find("FeedbackText"));

                            GameObject feedBackTextObject = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;
                            feedBackTextObject.name = "FeedbackText";
                            PuzzleFeedbackText feedBackText = feedBackTextObject.GetComponent<PuzzleFeedbackText>();
                            feedBackText.Txt = Localization.getPuzzle_Sundial_Distant_Click();
                            feedBackText.ShowTextCentre = true;
                            _showTxt = false;
                        }
                    }
    }

    //COROUTINE RAISELID
    private IEnumerator RaiseLid()
    {
        // Clearing LowerTheLid here drops a lower request that was pending before this raise
        // began.
        LowerTheLid = false;
        _raiseLid = false;
        RaiseTheLid = false;
        iTween.RotateBy(Lid, _raiseLidHT);

        //Play sfx
        if (GlobalData.Instance.SoundSFXOn)
        {
            // The lid sound plays only with SFX on and one of the checkpoint 0 to 16 started flags
            // set, and it needs an AudioSource on the lid.
            if (GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started || GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started || GlobalData.Instance.CheckPoint7_Started || GlobalData.Instance.CheckPoint8_Started || GlobalData.Instance.CheckPoint9_Started || GlobalData.Instance.CheckPoint10_Started || GlobalData.Instance.CheckPoint11_Started || GlobalData.Instance.CheckPoint12_Started || GlobalData.Instance.CheckPoint13_Started || GlobalData.Instance.CheckPoint14_Started || GlobalData.Instance.CheckPoint15_Started || GlobalData.Instance.CheckPoint16_Started)                
                Lid.audio.Play();
        }
        // LidUp flips only after the 4-second tween ends, so Update cannot start a lower while the
        // lid is still moving.
        yield return new WaitForSeconds(4.0f);
        _raiseLid = true;
        LidUp = true;
    }

    //COROUTINE LOWERLID
    private IEnumerator LowerLid()
    {
        // Drops any raise request pending before this lower began.
        RaiseTheLid = false;
        _lowerLid = false;
        LowerTheLid = false;
        iTween.RotateBy(Lid, _lowerLidHT);

        //Play sfx
        if (GlobalData.Instance.SoundSFXOn)
        {
            if (GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started || GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started || GlobalData.Instance.CheckPoint7_Started || GlobalData.Instance.CheckPoint8_Started || GlobalData.Instance.CheckPoint9_Started || GlobalData.Instance.CheckPoint10_Started || GlobalData.Instance.CheckPoint11_Started || GlobalData.Instance.CheckPoint12_Started || GlobalData.Instance.CheckPoint13_Started || GlobalData.Instance.CheckPoint14_Started || GlobalData.Instance.CheckPoint15_Started || GlobalData.Instance.CheckPoint16_Started)                
                Lid.audio.Play();
        }

        // Waits out the 4-second tween before re-arming and marking the lid down.
        yield return new WaitForSeconds(4.0f);
        _lowerLid = true;
        LidUp = false;
    }

    //COROUTINE ROTATEDISK
    private IEnumerator RotateDisk(GameObject Disk)
    {
        // All four guards are cleared, so no disk can start until this turn ends.
        _rotate1Disk = false;
        _rotate2Disk = false;
        _rotate3Disk = false;
        _rotate4Disk = false;
        iTween.RotateBy(Disk, _rotateDiskHT);
        yield return new WaitForSeconds(1.0f);

        // The disk is identified by its child name to pick which index to advance.
        if (Disk.name.Equals("SemaphoreDisk1"))
        {
            Disk1Index++;
            // Example: at index 7 a turn makes it 8, which is above 7, so it resets to 0 after
            // eight 45-degree steps.
            if (Disk1Index>7)
                Disk1Index = 0;
        }
        else
        if (Disk.name.Equals("SemaphoreDisk2"))
        {
            Disk2Index++;
            if (Disk2Index > 7)
                Disk2Index = 0;
        }
        else
        if (Disk.name.Equals("SemaphoreDisk3"))
        {
            Disk3Index++;
            if (Disk3Index > 7)
                Disk3Index = 0;
        }
        else
        if (Disk.name.Equals("SemaphoreDisk4"))
        {
            Disk4Index++;
            if (Disk4Index > 7)
                Disk4Index = 0;
        }
        

        _rotate1Disk = _rotate2Disk = _rotate3Disk = _rotate4Disk = true;
        // Every Turn flag is cleared here, so requests made during the turn are dropped, not
        // queued.
        Turn1 = Turn2 = Turn3 = Turn4 = false;
        // The check runs only after the index has been updated, and stops once the puzzle is
        // complete.
        if (!PuzzleComplete)
            CheckForCorrectDiskPlacement();
    }
}
