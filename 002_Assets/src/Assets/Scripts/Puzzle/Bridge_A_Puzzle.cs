/*
 * Runs the bridge-lowering sequence once LowerBridgeBool is set from outside. Update reacts to
 * that flag by marking the puzzle complete, starting LowerTheBridge, showing feedback text and
 * saving checkpoint 6 data at most once. The coroutine clears the flag before its first yield. It
 * then turns the wheel and plays a timed series of sounds while the bridge rotates, shows an
 * achievement text on the first lowering, and finally destroys the invisible wall and this object.
 * Most sounds and texts need the SFX setting and one of the CheckPoint0 to CheckPoint6 started
 * flags in GlobalData.
 */
using System.Collections;
using UnityEngine;

public class Bridge_A_Puzzle : MonoBehaviour
{
    public GameObject Bridge;
    public GameObject Wheel;
    public GameObject Handle;
    public GameObject CheckPointReachedPrefab;
    public GameObject PuzzleFeedbackTextPrefab;
    public AudioSource AudioSource;
    public AudioSource AirEscapingAudioSource;
    public AudioClip PipesKnockingClip;
    public AudioClip BridgeSound01;
    public AudioClip BridgeSound02;
    private Generator_Puzzle _generatorPuzzleScript;
    public GameObject InvisibleWallBlocker;
    /// <summary>
    /// External trigger. Update starts the lowering sequence in the frame it sees this true, and
    /// LowerTheBridge sets it back to false.
    /// </summary>
    public bool LowerBridgeBool = false;
    public Transform BirdProloguePosition;

    /// <summary>
    /// iTween argument tables for the bridge and wheel rotations. They are filled in Awake, so they
    /// are ready before the first Update can start the sequence.
    /// </summary>
    private readonly Hashtable _bridgeHt = new Hashtable();
    private Hashtable _wheelHt = new Hashtable();
    /// <summary>
    /// One-shot guard so the checkpoint-6 save in Update runs at most once per instance.
    /// </summary>
    private bool _saveData = true;

    public bool PuzzleComplete { get; set; }

    public bool IsHandleFound { get; set; }

    private void Awake()
    {
        // The handle starts as not found each time the scene object wakes, whatever value was set
        // in the inspector.
        IsHandleFound = false;

        _bridgeHt.Add("easetype", iTween.EaseType.easeInQuad);
        _bridgeHt.Add("time", 50.0f);
        // iTween RotateBy reads amounts as fractions of a full turn, so 0.178 turns the bridge
        // about 64 degrees around y over 50 seconds.
        _bridgeHt.Add("y", 0.178f);

        _wheelHt.Add("easetype", iTween.EaseType.easeInQuad);
        _wheelHt.Add("time", 10.0f);
        // 0.75 of a turn is 270 degrees around z, over 10 seconds.
        _wheelHt.Add("z", 0.75f);
    }

    private void Update()
    {
        if (LowerBridgeBool)
        {
            PuzzleComplete = true;

            Wheel.renderer.material.color = Color.white;
            // StartCoroutine runs LowerTheBridge up to its first yield at once. LowerBridgeBool is
            // therefore already false when this frame's Update finishes, and each trigger starts
            // the sequence only once.
            StartCoroutine(LowerTheBridge());

            if (GlobalData.Instance.CheckPoint0_Started ||
                GlobalData.Instance.CheckPoint1_Started ||
                GlobalData.Instance.CheckPoint2_Started ||
                GlobalData.Instance.CheckPoint3_Started ||
                GlobalData.Instance.CheckPoint4_Started ||
                GlobalData.Instance.CheckPoint5_Started ||
                GlobalData.Instance.CheckPoint6_Started)
            {
                // An existing object named FeedbackText is destroyed before the new text is
                // created and given that name, so the message replaces the old one instead of
                // stacking. Find is called twice, once to test and once to destroy.
                if (GameObject.Find("FeedbackText"))
                    Destroy(GameObject.Find("FeedbackText"));
                var feedBackTextGO = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;

                if (feedBackTextGO != null) 
                    feedBackTextGO.name = "FeedbackText";

                if (feedBackTextGO != null)
                {
                    var _puzzleFeedbacktextScript = feedBackTextGO.GetComponent<PuzzleFeedbackText>();

                    _puzzleFeedbacktextScript.Txt = Localization.getThe_Bridge_Wakes_From_Its_Slumber();
                    _puzzleFeedbacktextScript.ShowTextCentre = true;
                }
            }
            // The birds are placed at the prologue position and stop following the player.
            GlobalData.Instance.BirdsPosition = BirdProloguePosition.position;
            GlobalData.Instance.BirdsFollow = false;

            // Checkpoint 6 is marked available whether or not the save below happens.
            GlobalData.Instance.CheckPoint6_Available = true;
            if (_saveData)
            {
                // Saves when checkpoint 6 has not been saved yet, or when CheckPoint5_Started is
                // set even if it has.
                if (!GlobalData.Instance.CheckPoint6_Saved || GlobalData.Instance.CheckPoint5_Started)
                {
                    // Both save components sit on the __Player Logic object. Their file names are
                    // assigned before the save calls so that the journal and the items are written
                    // as the checkpoint-6 files.
                    var js = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                    js._FileName = "JC6.xml";

                    var csl = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                    csl._FileName = "GameItems6.xml";


                    js.SaveTheJournal();
                    csl.SaveTheGameItems();

                    FileIO.SaveQuitData();
                    // Clearing _saveData stops repeat saves from this instance, and setting
                    // CheckPoint6_Saved makes later passes skip the save unless
                    // CheckPoint5_Started is set.
                    _saveData = false;
                    GlobalData.Instance.CheckPoint6_Saved = true;
                    FileIO.WriteCheckPointsAvailable();

                    Instantiate(CheckPointReachedPrefab);
                }
            }
        }
    }

    private IEnumerator LowerTheBridge()
    {
        // With the colliders gone, raycasts and physics no longer hit the wheel and handle once
        // the sequence has begun.
        Destroy(Wheel.collider);
        Destroy(Handle.collider);

        Handle.renderer.material.shader = Shader.Find("Bumped Specular");
        Wheel.renderer.material.shader = Shader.Find("Bumped Specular");

        // Cleared before the first yield so Update does not start a second copy in the next frame.
        LowerBridgeBool = false;
        yield return new WaitForSeconds(0.5f);

        if (GlobalData.Instance.CheckPoint0_Started ||
            GlobalData.Instance.CheckPoint1_Started ||
            GlobalData.Instance.CheckPoint2_Started ||
            GlobalData.Instance.CheckPoint3_Started ||
            GlobalData.Instance.CheckPoint4_Started ||
            GlobalData.Instance.CheckPoint5_Started ||
            GlobalData.Instance.CheckPoint6_Started)
        {
            if (GlobalData.Instance.SoundSFXOn)
                AudioSource.Play();
        }
        iTween.RotateBy(Wheel, _wheelHt);
        // The two half-length waits split the current clip. With a 4 second clip, the air sound
        // starts 2 seconds in and the next step comes 2 seconds later. Both waits read
        // AudioSource.clip, so the clip is swapped only after the second wait.
        yield return new WaitForSeconds(AudioSource.clip.length / 2);

        if (GlobalData.Instance.CheckPoint0_Started ||
            GlobalData.Instance.CheckPoint1_Started ||
            GlobalData.Instance.CheckPoint2_Started ||
            GlobalData.Instance.CheckPoint3_Started ||
            GlobalData.Instance.CheckPoint4_Started ||
            GlobalData.Instance.CheckPoint5_Started ||
            GlobalData.Instance.CheckPoint6_Started)
        {
            if (GlobalData.Instance.SoundSFXOn)
                AirEscapingAudioSource.Play();
        }
        yield return new WaitForSeconds(AudioSource.clip.length / 2);

        // The main source is reused for the pipes sound only after both waits that depend on the
        // previous clip's length.
        AudioSource.clip = PipesKnockingClip;
        if (GlobalData.Instance.CheckPoint0_Started ||
            GlobalData.Instance.CheckPoint1_Started ||
            GlobalData.Instance.CheckPoint2_Started ||
            GlobalData.Instance.CheckPoint3_Started ||
            GlobalData.Instance.CheckPoint4_Started ||
            GlobalData.Instance.CheckPoint5_Started ||
            GlobalData.Instance.CheckPoint6_Started)
        {
            if (GlobalData.Instance.SoundSFXOn)
                AudioSource.Play();
        }
        yield return new WaitForSeconds(2.0f);
        // The 50 second bridge rotation starts here. The waits that follow add up to 8 × 5.7 + 7.0
        // = 52.6 seconds, so the rotation has finished before the wall and this object are
        // destroyed.
        iTween.RotateBy(Bridge, _bridgeHt);

        // From here the air source alternates BridgeSound01 and BridgeSound02 every 5.7 seconds,
        // nine plays in all. The clip is set before each Play.
        AirEscapingAudioSource.clip = BridgeSound01;
        if (GlobalData.Instance.CheckPoint0_Started ||
            GlobalData.Instance.CheckPoint1_Started ||
            GlobalData.Instance.CheckPoint2_Started ||
            GlobalData.Instance.CheckPoint3_Started ||
            GlobalData.Instance.CheckPoint4_Started ||
            GlobalData.Instance.CheckPoint5_Started ||
            GlobalData.Instance.CheckPoint6_Started)
        {
            if (GlobalData.Instance.SoundSFXOn)
                AirEscapingAudioSource.Play();
        }
        yield return new WaitForSeconds(5.7f);

        AirEscapingAudioSource.clip = BridgeSound02;
        if (GlobalData.Instance.CheckPoint0_Started ||
            GlobalData.Instance.CheckPoint1_Started ||
            GlobalData.Instance.CheckPoint2_Started ||
            GlobalData.Instance.CheckPoint3_Started ||
            GlobalData.Instance.CheckPoint4_Started ||
            GlobalData.Instance.CheckPoint5_Started ||
            GlobalData.Instance.CheckPoint6_Started)
        {
            if (GlobalData.Instance.SoundSFXOn)
                AirEscapingAudioSource.Play();
        }

        yield return new WaitForSeconds(5.7f);

        // This play checks only the SFX setting, not the checkpoint flags.
        AirEscapingAudioSource.clip = BridgeSound01;
        if (GlobalData.Instance.SoundSFXOn)
            AirEscapingAudioSource.Play();

        yield return new WaitForSeconds(5.7f);

        AirEscapingAudioSource.clip = BridgeSound02;
        if (GlobalData.Instance.CheckPoint0_Started ||
            GlobalData.Instance.CheckPoint1_Started ||
            GlobalData.Instance.CheckPoint2_Started ||
            GlobalData.Instance.CheckPoint3_Started ||
            GlobalData.Instance.CheckPoint4_Started ||
            GlobalData.Instance.CheckPoint5_Started ||
            GlobalData.Instance.CheckPoint6_Started)
        {
            if (GlobalData.Instance.SoundSFXOn)
                AirEscapingAudioSource.Play();
        }

        yield return new WaitForSeconds(5.7f);

        AirEscapingAudioSource.clip = BridgeSound01;
        if (GlobalData.Instance.CheckPoint0_Started ||
            GlobalData.Instance.CheckPoint1_Started ||
            GlobalData.Instance.CheckPoint2_Started ||
            GlobalData.Instance.CheckPoint3_Started ||
            GlobalData.Instance.CheckPoint4_Started ||
            GlobalData.Instance.CheckPoint5_Started ||
            GlobalData.Instance.CheckPoint6_Started)
        {
            if (GlobalData.Instance.SoundSFXOn)
                AirEscapingAudioSource.Play();
        }

        yield return new WaitForSeconds(5.7f);

        AirEscapingAudioSource.clip = BridgeSound02;
        if (GlobalData.Instance.CheckPoint0_Started ||
            GlobalData.Instance.CheckPoint1_Started ||
            GlobalData.Instance.CheckPoint2_Started ||
            GlobalData.Instance.CheckPoint3_Started ||
            GlobalData.Instance.CheckPoint4_Started ||
            GlobalData.Instance.CheckPoint5_Started ||
            GlobalData.Instance.CheckPoint6_Started)
        {
            if (GlobalData.Instance.SoundSFXOn)
                AirEscapingAudioSource.Play();
        }

        yield return new WaitForSeconds(5.7f);

        AirEscapingAudioSource.clip = BridgeSound01;
        if (GlobalData.Instance.CheckPoint0_Started ||
            GlobalData.Instance.CheckPoint1_Started ||
            GlobalData.Instance.CheckPoint2_Started ||
            GlobalData.Instance.CheckPoint3_Started ||
            GlobalData.Instance.CheckPoint4_Started ||
            GlobalData.Instance.CheckPoint5_Started ||
            GlobalData.Instance.CheckPoint6_Started)
        {
            if (GlobalData.Instance.SoundSFXOn)
                AirEscapingAudioSource.Play();
        }

        yield return new WaitForSeconds(5.7f);

        AirEscapingAudioSource.clip = BridgeSound02;
        if (GlobalData.Instance.CheckPoint0_Started ||
            GlobalData.Instance.CheckPoint1_Started ||
            GlobalData.Instance.CheckPoint2_Started ||
            GlobalData.Instance.CheckPoint3_Started ||
            GlobalData.Instance.CheckPoint4_Started ||
            GlobalData.Instance.CheckPoint5_Started ||
            GlobalData.Instance.CheckPoint6_Started)
        {
            if (GlobalData.Instance.SoundSFXOn)
                AirEscapingAudioSource.Play();
        }

        yield return new WaitForSeconds(5.7f);

        AirEscapingAudioSource.clip = BridgeSound01;
        if (GlobalData.Instance.CheckPoint0_Started ||
            GlobalData.Instance.CheckPoint1_Started ||
            GlobalData.Instance.CheckPoint2_Started ||
            GlobalData.Instance.CheckPoint3_Started ||
            GlobalData.Instance.CheckPoint4_Started ||
            GlobalData.Instance.CheckPoint5_Started ||
            GlobalData.Instance.CheckPoint6_Started)
        {
            if (GlobalData.Instance.SoundSFXOn)
                AirEscapingAudioSource.Play();
        }
        yield return new WaitForSeconds(7.0f);
        // The achievement flag makes this text appear only the first time the bridge is lowered.
        if (!AchievementData.Instance.LOWERED_BRIDGE)
        {
            AchievementData.Instance.LOWERED_BRIDGE = true;
            if (GameObject.Find("FeedbackText"))
                Destroy(GameObject.Find("FeedbackText"));

            var feedbackText = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;

            if (feedbackText != null)
                feedbackText.name = "FeedbackText";

            if (feedbackText != null)
            {
                var _puzzleFeedbacktextScript = feedbackText.GetComponent<PuzzleFeedbackText>();

                _puzzleFeedbacktextScript.Txt = Localization.getAchievement13();
                _puzzleFeedbacktextScript.ShowTextCentre = true;
            }
        }

        // The invisible blocker is removed only at the end of the sequence, after the bridge
        // rotation's 50 seconds have passed.
        Destroy(InvisibleWallBlocker);

        // Destroying this object removes this component, so Update cannot run the sequence again.
        Destroy(gameObject);
    }
}
