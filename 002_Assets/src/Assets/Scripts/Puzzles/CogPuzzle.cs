/*
 * Runs a cog-and-lid puzzle as a state machine: other code sets public request flags, and Update
 * turns each request into a timed coroutine. The coroutines animate with iTween and then update
 * state flags such as LidUp. Pulling the handle with all three cogs in place starts the cogs
 * turning and sends the rod along its 15 second slide. When the rod stops, the cogs halt and
 * PuzzleComplete is set. Update then saves checkpoint 14 once, except in demo builds. Private
 * guard booleans stop a coroutine from being started again while it is still running.
 */
using System.Collections;
using uSequencer;
using UnityEngine;

public class CogPuzzle : MonoBehaviour
{
    public GameObject Cog1, Cog2, Cog3, Cog4, Cog1Pivot, Cog2Pivot, Cog3Pivot, Cog1Box, Cog2Box, Cog3Box, Lid, Handle, Rod, StoreLid, CheckPointReachedPrefab;

    /// <summary>
    /// Cached in Awake from Cog1 to Cog4. Update copies the four CogNRotate flags into their
    /// enabled state every frame.
    /// </summary>
    private rotateobject _cog1RotateScript, _cog2RotateScript, _cog3RotateScript, _cog4RotateScript;

    /// <summary>
    /// Update reads RaiseTheLid, LowerTheLid, RaiseTheStoreLid, LowerTheStoreLid, MoveHandle and
    /// MoveTheRod as requests. LidUp and StoreLidUp record where each lid ended up, and each
    /// changes only after its animation wait. The CogNInPlace flags decide what a handle pull does.
    /// </summary>
    public bool Cog1Found, Cog1InPlace, Cog1Rotate, Cog2Found, Cog2InPlace, Cog2Rotate, Cog3Found, Cog3InPlace, Cog3Rotate, Cog4Rotate, RaiseTheLid, LowerTheLid, LidUp, RaiseTheStoreLid, LowerTheStoreLid, StoreLidUp, MoveHandle, MoveTheRod, PressCog1Box, PressCog2Box, PressCog3Box;
        public bool PuzzleComplete { get; set; }
    /// <summary>
    /// A true guard means the matching coroutine is free to start. _rotateCogs begins true and goes
    /// false for good once the rod has finished, so later handle pulls cannot restart the cogs.
    /// </summary>
    bool _raiseLid, _lowerLid, _movehandle, _moveRod, _rotateCogs = true, _raiseStoreLid, _lowerStoreLid, _showTxt;
    /// <summary>
    /// Each tween table is filled once in Awake and reused on every animation. iTween reads its
    /// easetype, time and z (or y) keys.
    /// </summary>
    private readonly Hashtable _raiseLidHT = new Hashtable();
    private readonly Hashtable _lowerLidHT = new Hashtable();
    private readonly Hashtable _moveHandleForwardsHT = new Hashtable();
    private readonly Hashtable _moveHandleBackwardsHT = new Hashtable();
    private readonly Hashtable _moveRodHT = new Hashtable();

    public GameObject PuzzleFeedbackTextPrefab;
    /// <summary>
    /// Cleared after the checkpoint save succeeds, so each instance of this puzzle saves at most
    /// once.
    /// </summary>
    bool _saveData = true;

    // Use this for initialization
    void Awake()
    {
        Cog1Found = Cog1InPlace = Cog1Rotate = false;
        Cog2Found = Cog2InPlace = Cog2Rotate = false;
        Cog3Found = Cog3InPlace = Cog3Rotate = false;
        Cog4Rotate = false;

        PuzzleComplete = false; 

        RaiseTheLid = false;
        _raiseLid = true;
        _lowerLid = true;
        LowerTheLid = false;
        LidUp = false;

        RaiseTheStoreLid = false;
        _raiseStoreLid = true;
        _lowerStoreLid = true;
        LowerTheStoreLid = false;
        StoreLidUp = false;

        MoveHandle = false;
        _movehandle = true;

        MoveTheRod = false;
        _moveRod = true;

        // Each of Cog1 to Cog4 must carry a rotateobject. Otherwise the cached reference is null
        // and the enabled assignments in Update throw every frame.
        _cog1RotateScript = Cog1.GetComponent<rotateobject>();
        _cog2RotateScript = Cog2.GetComponent<rotateobject>();
        _cog3RotateScript = Cog3.GetComponent<rotateobject>();
        _cog4RotateScript = Cog4.GetComponent<rotateobject>();

        _showTxt = true;

        // iTween.RotateBy multiplies the amount by 360, so z 0.19 turns the lid 68.4 degrees over
        // 3 s. The lowering table uses -0.19, which returns it to its start.
        _raiseLidHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _raiseLidHT.Add("time", 3f);
        _raiseLidHT.Add("z", 0.19f);

        _lowerLidHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _lowerLidHT.Add("time", 3f);
        _lowerLidHT.Add("z", -0.19f);

        _moveHandleForwardsHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _moveHandleForwardsHT.Add("time", 3f);
        // 0.23 × 360 gives an 82.8 degree handle swing. The backwards table undoes it.
        _moveHandleForwardsHT.Add("z", 0.23f);

        _moveHandleBackwardsHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _moveHandleBackwardsHT.Add("time", 3f);
        _moveHandleBackwardsHT.Add("z", -0.23f);

        _moveRodHT.Add("easetype", iTween.EaseType.easeInOutSine);
        // The 15 s here matches the wait in MoveRod, so completion follows the end of the rod's
        // travel. MoveBy shifts the rod -1.735 units along z.
        _moveRodHT.Add("time", 15f);
        _moveRodHT.Add("z", -1.735f);
    }

    void Update()
    {

        // Raising happens only when the lid is down and no raise is running. RaiseLid clears
        // RaiseTheLid before its first yield, so the coroutine starts once per request.
        if (RaiseTheLid && !LidUp)
        {
            if (_raiseLid)
            {
                StartCoroutine(RaiseLid());
            }

        }

        // A lower request made while the lid is still rising stays set and fires once LidUp turns
        // true at the end of the raise.
        if (LowerTheLid && LidUp)
        {
            if (_lowerLid)
            {
                StartCoroutine(LowerLid());
            }

        }

        if (RaiseTheStoreLid && !StoreLidUp)
        {
            if (_raiseStoreLid)
            {
                StartCoroutine(RaiseStoreLid());
            }

        }

        if (LowerTheStoreLid && StoreLidUp)
        {
            if (_lowerStoreLid)
            {
                StartCoroutine(LowerStoreLid());
            }

        }

        // MoveHandle stays true for the whole 6 s of MoveTheHandle. _movehandle goes false
        // synchronously inside the coroutine, which keeps this block, and its feedback text, to
        // one run per pull.
        if (MoveHandle)
        {
            if (_movehandle)
            {
                StartCoroutine(MoveTheHandle());
                // The check uses the cog positions at the moment of the pull. Any cog not in place
                // shows the same localized message.
                if (Cog1InPlace == false || Cog2InPlace == false || Cog3InPlace == false)
                {
                    if (_showTxt)
                    {
                        // GameObject.Find returns an active object named FeedbackText. Destroying
                        // it before spawning the new one keeps a single message on screen.
                        if (GameObject.Find("FeedbackText")) // stop the forever creation of text
                        {
                            Destroy(GameObject.Find("FeedbackText"));
                        }
                        var feedbackText = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;
                        feedbackText.name = "FeedbackText";
                        var txtScript = feedbackText.GetComponent<PuzzleFeedbackText>();
                        txtScript.Txt = Localization.getPuzzle_CogPuzzle_Cog1NotInplace();
                    txtScript.ShowTextCentre = true;
                    }
                    
                }
            }
        }

        // Because these mirror the flags every frame, changing a CogNRotate flag anywhere starts
        // or stops that cog on the next frame.
        _cog1RotateScript.enabled = Cog1Rotate;
        _cog2RotateScript.enabled = Cog2Rotate;
        _cog3RotateScript.enabled = Cog3Rotate;
        _cog4RotateScript.enabled = Cog4Rotate;

        // MoveTheRod is never cleared and _moveRod is never set back to true, so the rod slides
        // only once per instance.
        if (MoveTheRod)
        {
            if (_moveRod)
            {
                StartCoroutine(MoveRod());

            }

        }
        // Demo builds never mark checkpoint 14 available and never save.
        if (!GlobalData.Instance.ThisBuildIsADemo)
        {
            if (PuzzleComplete)
            {
                GlobalData.Instance.CheckPoint14_Available = true;
                if (_saveData)
                {
                    // The non-short-circuit | evaluates both sides. A save happens when checkpoint
                    // 14 is unsaved or CheckPoint13_Started is set. If neither holds, _saveData
                    // stays true and the test repeats each frame.
                    if (!GlobalData.Instance.CheckPoint14_Saved | GlobalData.Instance.CheckPoint13_Started)
                    {
                        // Both save components live on the "__Player Logic" object. Their file
                        // names are set first so the writes go to the checkpoint 14 files.
                        var jsl = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        jsl._FileName = "JC14.xml";
                        var csl = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        csl._FileName = "GameItems14.xml";

                        jsl.SaveTheJournal();
                        csl.SaveTheGameItems();

                        FileIO.SaveQuitData();

                        _saveData = false;
                        GlobalData.Instance.CheckPoint14_Saved = true;

                        FileIO.WriteCheckPointsAvailable();
                        Instantiate(CheckPointReachedPrefab);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Clears any pending lower request and its own request before yielding, so Update cannot start
    /// a second copy next frame.
    /// </summary>
    IEnumerator RaiseLid()
    {
        LowerTheLid = false;
        _raiseLid = false;
        RaiseTheLid = false;
        iTween.RotateBy(Lid, _raiseLidHT);
        if (GlobalData.Instance.SoundSFXOn)
        {
            // The lid sound plays only with SFX on and at least one of the CheckPoint0_Started to
            // CheckPoint14_Started flags set.
            if (GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started ||
                GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started || GlobalData.Instance.CheckPoint7_Started ||
                GlobalData.Instance.CheckPoint8_Started || GlobalData.Instance.CheckPoint9_Started || GlobalData.Instance.CheckPoint10_Started || GlobalData.Instance.CheckPoint11_Started ||
                GlobalData.Instance.CheckPoint12_Started || GlobalData.Instance.CheckPoint13_Started || GlobalData.Instance.CheckPoint14_Started)
                Lid.audio.Play();
        }

        // The wait equals the 3 s tween time, so LidUp flips only after the lid has stopped
        // moving.
        yield return new WaitForSeconds(3f);
        _raiseLid = true;
        LidUp = true;
    }

    IEnumerator LowerLid()
    {
        RaiseTheLid = false;
        _lowerLid = false;
        LowerTheLid = false;
        iTween.RotateBy(Lid, _lowerLidHT);
        if (GlobalData.Instance.SoundSFXOn)
        {
            if (GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started ||
                GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started || GlobalData.Instance.CheckPoint7_Started ||
                GlobalData.Instance.CheckPoint8_Started || GlobalData.Instance.CheckPoint9_Started || GlobalData.Instance.CheckPoint10_Started || GlobalData.Instance.CheckPoint11_Started ||
                GlobalData.Instance.CheckPoint12_Started || GlobalData.Instance.CheckPoint13_Started || GlobalData.Instance.CheckPoint14_Started)

                Lid.audio.Play();
        }

        yield return new WaitForSeconds(3f);
        _lowerLid = true;
        LidUp = false;
    }

    /// <summary>
    /// Reuses the main lid's tables, so the store lid turns by the same 68.4 degrees over 3 s.
    /// </summary>
    IEnumerator RaiseStoreLid()
    {
        LowerTheStoreLid = false;
        _raiseStoreLid = false;
        RaiseTheStoreLid = false;
        iTween.RotateBy(StoreLid, _raiseLidHT);
        if (GlobalData.Instance.SoundSFXOn)
        {
            if (GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started ||
                GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started || GlobalData.Instance.CheckPoint7_Started ||
                GlobalData.Instance.CheckPoint8_Started || GlobalData.Instance.CheckPoint9_Started || GlobalData.Instance.CheckPoint10_Started || GlobalData.Instance.CheckPoint11_Started ||
                GlobalData.Instance.CheckPoint12_Started || GlobalData.Instance.CheckPoint13_Started || GlobalData.Instance.CheckPoint14_Started)
                StoreLid.audio.Play();
        }
        yield return new WaitForSeconds(3f);
        _raiseStoreLid = true;
        StoreLidUp = true;
    }

    IEnumerator LowerStoreLid()
    {
        RaiseTheStoreLid = false;
        _lowerStoreLid = false;
        LowerTheStoreLid = false;
        iTween.RotateBy(StoreLid, _lowerLidHT);
        if (GlobalData.Instance.SoundSFXOn)
        {
            if (GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started ||
                GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started || GlobalData.Instance.CheckPoint7_Started ||
                GlobalData.Instance.CheckPoint8_Started || GlobalData.Instance.CheckPoint9_Started || GlobalData.Instance.CheckPoint10_Started || GlobalData.Instance.CheckPoint11_Started ||
                GlobalData.Instance.CheckPoint12_Started || GlobalData.Instance.CheckPoint13_Started || GlobalData.Instance.CheckPoint14_Started)
                StoreLid.audio.Play();
        }
        yield return new WaitForSeconds(3f);
        _lowerStoreLid = true;
        StoreLidUp = false;
    }

    /// <summary>
    /// Swings the handle forward for 3 s and back for 3 s. Only then are the cogs checked, so pulls
    /// arriving during the swing are absorbed.
    /// </summary>
    IEnumerator MoveTheHandle()
    {
        _movehandle = false;

        iTween.RotateBy(Handle, _moveHandleForwardsHT);
        yield return new WaitForSeconds(3f);

        iTween.RotateBy(Handle, _moveHandleBackwardsHT);
        yield return new WaitForSeconds(3f);

        // All three cogs must be in place. For example, with Cog1 and Cog2 placed but not Cog3,
        // the handle swings, nothing else happens, and MoveHandle is cleared so a later pull tries
        // again.
        if (Cog1InPlace && Cog2InPlace && Cog3InPlace)
        {
            MoveTheRod = true;
            if (_rotateCogs)
            {
                Cog1Rotate = true;
                Cog2Rotate = true;
                Cog3Rotate = true;
                Cog4Rotate = true;
            }

        }

        _movehandle = true;
        MoveHandle = false;
    }

    IEnumerator MoveRod()
    {
        _moveRod = false;
        iTween.MoveBy(Rod, _moveRodHT);
        if (GlobalData.Instance.SoundSFXOn)
        {
            if (GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started ||
                GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started || GlobalData.Instance.CheckPoint7_Started ||
                GlobalData.Instance.CheckPoint8_Started || GlobalData.Instance.CheckPoint9_Started || GlobalData.Instance.CheckPoint10_Started || GlobalData.Instance.CheckPoint11_Started ||
                GlobalData.Instance.CheckPoint12_Started || GlobalData.Instance.CheckPoint13_Started || GlobalData.Instance.CheckPoint14_Started)
                Rod.audio.Play();
        }
        // After the 15 s slide, the cogs stop permanently and PuzzleComplete is set. Update
        // performs the checkpoint save on a following frame.
        yield return new WaitForSeconds(15f);
        _rotateCogs = false;
        Cog1Rotate = false;
        Cog2Rotate = false;
        Cog3Rotate = false;
        Cog4Rotate = false;
        PuzzleComplete = true;
    }
}
