/*
 * Drives the cave door mechanism in steps. Each step turns and lowers the spindle, moves the
 * carriage, and rotates the pole and door together over 5 seconds, then advances Index. A step
 * starts when SpindleClicked is set from outside. When any of the CheckPoint8 to CheckPoint16
 * started flags is set, a step also starts automatically as soon as the previous one ends, so the
 * sequence replays on its own. No new step starts once Index reaches 10. Certain Index values
 * change the door angle for later steps and set PuzzleComplete on the CaveDoor_Puzzle component
 * that Start finds by name.
 */
using System.Collections;
using UnityEngine;

public class CaveDoorMechanism : MonoBehaviour
{
    public GameObject Spindle;
    public GameObject Carriage;
    public GameObject Pole;
    public GameObject Door;
    /// <summary>
    /// Pole and door angles are fractions of a full turn, as iTween RotateBy reads them. The pole
    /// turns by the negative of PoleRotation.
    /// </summary>
    public float PoleRotation;
    public float DoorRotation0;
    public float DoorRotation1;
    public float DoorRotation2;
    public float DoorRotation3;
    public float DoorRotation8;
    private CaveDoor_Puzzle _caveDoorPuzzleScript;
    public GameObject PuzzleFeedbackTextPrefab;

    public bool SpindleClicked = false;
    /// <summary>
    /// Busy flag. It is true while a step's 5 second animation runs, so no other step can start
    /// over it.
    /// </summary>
    private bool _spindleClicked = false;
    /// <summary>
    /// Counts completed steps from 0 to 10. It decides which door angle the next step uses.
    /// </summary>
    public int Index = 0;

    private readonly Hashtable _spindleRotateHT = new Hashtable();
    private readonly Hashtable _spindleMoveDownHT = new Hashtable();
    private readonly Hashtable _carriageMoveDownHT = new Hashtable();
    private readonly Hashtable _poleRotateUpDownHT = new Hashtable();
    private readonly Hashtable _doorRotateUpDownHT = new Hashtable();

    private void Start()
    {
        SpindleClicked = false;
        _spindleClicked = false;
        Index = 0;

        _spindleRotateHT.Add("easetype", iTween.EaseType.easeInQuad);
        _spindleRotateHT.Add("time", 5.0f);
        // 0.5 of a turn is 180 degrees around y for each step.
        _spindleRotateHT.Add("y", 0.5f);

        _spindleMoveDownHT.Add("easetype", iTween.EaseType.easeInQuad);
        _spindleMoveDownHT.Add("time", 5.0f);
        _spindleMoveDownHT.Add("y", -0.025f);

        _carriageMoveDownHT.Add("easetype", iTween.EaseType.easeInQuad);
        _carriageMoveDownHT.Add("time", 5.0f);
        _carriageMoveDownHT.Add("y", 0.048f);

        _poleRotateUpDownHT.Add("easetype", iTween.EaseType.easeInQuad);
        _poleRotateUpDownHT.Add("time", 5.0f);
        _poleRotateUpDownHT.Add("z", -PoleRotation);

        _doorRotateUpDownHT.Add("easetype", iTween.EaseType.easeInQuad);
        _doorRotateUpDownHT.Add("time", 5.0f);
        // The door table starts at DoorRotation0 for the first step. The step coroutines rebuild
        // it as Index advances.
        _doorRotateUpDownHT.Add("z", DoorRotation0);

        // Found through the object named CaveDoorPuzzle.
        _caveDoorPuzzleScript = GameObject.Find("CaveDoorPuzzle").GetComponent<CaveDoor_Puzzle>();
    }

    private void Update()
    {
        if (SpindleClicked)
        {
            if (Index < 10)
            {
                if (!_spindleClicked)
                {
                    // StartCoroutine runs the step up to its first yield right away, which sets
                    // _spindleClicked. The checkpoint branch below therefore cannot start a second
                    // step in the same frame.
                    StartCoroutine(SpindleClcked());
                }
            }
        }
        if (GlobalData.Instance.CheckPoint8_Started ||
            GlobalData.Instance.CheckPoint9_Started ||
            GlobalData.Instance.CheckPoint10_Started ||
            GlobalData.Instance.CheckPoint11_Started ||
            GlobalData.Instance.CheckPoint12_Started ||
            GlobalData.Instance.CheckPoint13_Started ||
            GlobalData.Instance.CheckPoint14_Started ||
            GlobalData.Instance.CheckPoint15_Started ||
            GlobalData.Instance.CheckPoint16_Started)
        {
            if (!_spindleClicked)
            {
                if (Index < 10)
                {
                    // This branch needs no click. While a checkpoint 8 to 16 flag is set, a new
                    // step starts in the first frame after the last one ends, so the ten steps
                    // take about 50 seconds.
                    StartCoroutine(SaveGameSpindleClcked());
                }
            }
        }
    }

    private System.Collections.IEnumerator SpindleClcked()
    {
        _spindleClicked = true;
        // The instruction text appears only on the first step. An existing FeedbackText is removed
        // first only when a checkpoint 0 to 8 flag is set.
        if (Index == 0)
        {
            if (GlobalData.Instance.CheckPoint0_Started ||
                GlobalData.Instance.CheckPoint1_Started ||
                GlobalData.Instance.CheckPoint2_Started ||
                GlobalData.Instance.CheckPoint3_Started ||
                GlobalData.Instance.CheckPoint4_Started ||
                GlobalData.Instance.CheckPoint5_Started ||
                GlobalData.Instance.CheckPoint6_Started ||
                GlobalData.Instance.CheckPoint7_Started ||
                GlobalData.Instance.CheckPoint8_Started)
            {
                if (GameObject.Find("FeedbackText"))
                    Destroy(GameObject.Find("FeedbackText"));
            }

            var feedbackText = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;

            if (feedbackText != null)
                feedbackText.name = "FeedbackText";

            if (feedbackText != null)
            {
                var _puzzleFeedbacktextScript = feedbackText.GetComponent<PuzzleFeedbackText>();

                _puzzleFeedbacktextScript.Txt = Localization.getPuzzle_CaveDoor_Mechanism();
                _puzzleFeedbacktextScript.ShowTextCentre = true;
            }
        }

        iTween.RotateBy(Spindle, _spindleRotateHT);
        iTween.MoveBy(Spindle, _spindleMoveDownHT);
        iTween.MoveBy(Carriage, _carriageMoveDownHT);
        iTween.RotateBy(Pole, _poleRotateUpDownHT);
        iTween.RotateBy(Door, _doorRotateUpDownHT);

        yield return new WaitForSeconds(5.0f);
        _spindleClicked = false;
        // Both flags are cleared only after the 5 second wait, so clicks during a step are
        // dropped.
        SpindleClicked = false;

        Index++;
        // The door table set here applies to the next step. Step 1 uses DoorRotation0, step 2
        // DoorRotation1, step 3 DoorRotation2, steps 4 to 8 DoorRotation3, and steps 9 and 10
        // DoorRotation8.
        if (Index == 1)
        {
            _doorRotateUpDownHT.Clear();
            _doorRotateUpDownHT.Add("easetype", iTween.EaseType.easeInQuad);
            _doorRotateUpDownHT.Add("time", 5.0f);
            _doorRotateUpDownHT.Add("z", DoorRotation1);
        }
        else if (Index == 2)
        {
            _doorRotateUpDownHT.Clear();
            _doorRotateUpDownHT.Add("easetype", iTween.EaseType.easeInQuad);
            _doorRotateUpDownHT.Add("time", 5.0f);
            _doorRotateUpDownHT.Add("z", DoorRotation2);
        }
        else if (Index == 3)
        {
            _doorRotateUpDownHT.Clear();
            _doorRotateUpDownHT.Add("easetype", iTween.EaseType.easeInQuad);
            _doorRotateUpDownHT.Add("time", 5.0f);
            _doorRotateUpDownHT.Add("z", DoorRotation3);
        }
        else if (Index == 6)
        {
            // After the sixth step the cave door puzzle is marked complete, and the object named
            // CaveCollidersParent is removed if it exists.
            _caveDoorPuzzleScript.PuzzleComplete = true;

            var go = GameObject.Find("CaveCollidersParent");

            if (go)
                Destroy(go);

        }
        else if (Index == 8)
        {
            _doorRotateUpDownHT.Clear();
            _doorRotateUpDownHT.Add("easetype", iTween.EaseType.easeInQuad);
            _doorRotateUpDownHT.Add("time", 5.0f);
            _doorRotateUpDownHT.Add("z", DoorRotation8);
        }
    }

    private System.Collections.IEnumerator SaveGameSpindleClcked()
    {
        // Uses the same animation and door-angle schedule as SpindleClcked but shows no feedback
        // text. It sets PuzzleComplete after the first, sixth and ninth steps.
        _spindleClicked = true;

        iTween.RotateBy(Spindle, _spindleRotateHT);
        iTween.MoveBy(Spindle, _spindleMoveDownHT);
        iTween.MoveBy(Carriage, _carriageMoveDownHT);
        iTween.RotateBy(Pole, _poleRotateUpDownHT);
        iTween.RotateBy(Door, _doorRotateUpDownHT);


        yield return new WaitForSeconds(5.0f);
        _spindleClicked = false;
        SpindleClicked = false;

        Index++;
        if (Index == 1)
        {
            _doorRotateUpDownHT.Clear();
            _doorRotateUpDownHT.Add("easetype", iTween.EaseType.easeInQuad);
            _doorRotateUpDownHT.Add("time", 5.0f);
            _doorRotateUpDownHT.Add("z", DoorRotation1);

            _caveDoorPuzzleScript.PuzzleComplete = true;
        }
        else if (Index == 2)
        {
            _doorRotateUpDownHT.Clear();
            _doorRotateUpDownHT.Add("easetype", iTween.EaseType.easeInQuad);
            _doorRotateUpDownHT.Add("time", 5.0f);
            _doorRotateUpDownHT.Add("z", DoorRotation2);
        }
        else if (Index == 3)
        {
            _doorRotateUpDownHT.Clear();
            _doorRotateUpDownHT.Add("easetype", iTween.EaseType.easeInQuad);
            _doorRotateUpDownHT.Add("time", 5.0f);
            _doorRotateUpDownHT.Add("z", DoorRotation3);
        }
        else if (Index == 6)
        {

            GameObject go = GameObject.Find("CaveCollidersParent");

            if (go)
                Destroy(go);
            _caveDoorPuzzleScript.PuzzleComplete = true;
        }
        else if (Index == 8)
        {
            _doorRotateUpDownHT.Clear();
            _doorRotateUpDownHT.Add("easetype", iTween.EaseType.easeInQuad);
            _doorRotateUpDownHT.Add("time", 5.0f);
            _doorRotateUpDownHT.Add("z", DoorRotation8);
            
        }
        else if (Index == 9)
        {
            _caveDoorPuzzleScript.PuzzleComplete = true;
        }

    }
}
