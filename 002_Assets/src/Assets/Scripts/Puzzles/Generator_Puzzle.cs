/*
 * Starts the first generator once its request flag is set. It marks the puzzle complete, sets the
 * Generator running, powers the electrical box puzzle, and may show feedback text and play the
 * engine sound. It then saves checkpoint 3 once. A coroutine removes the generator's collider and
 * lights the tagged lamps one by one with random gaps, followed by four spinner holders and their
 * light.
 */
using UnityEngine;
using System.Collections;

public class Generator_Puzzle : MonoBehaviour
{

    public GameObject Generator, GeneratorHandle, JerryCan, CheckPointReachedPrefab;
    GameObject[] _streetLamps;
    public Generator GeneratorScript;

    private ElectricalBox1Puzzle _electricalBox1PuzzleScript;

    private bool _saveData = true;
    public GameObject PuzzleFeedbackTextPrefab;
    public AudioSource EngineRunningSound;

    public bool PuzzleComplete { get; set; }

    public bool JerryCanFound { get; set; }

    public bool StartGeneratorBool{ get; set;}

    /// <summary>
    /// Clears the request when the component is constructed, before Start or Update run.
    /// </summary>
    public Generator_Puzzle()
    {
        StartGeneratorBool = false;
    }

    // Use this for initialization
    void Start()
    {
        // The lamp list is captured once in Start. Lamps destroyed later stay in the array and are
        // skipped by the null check.
        _streetLamps = GameObject.FindGameObjectsWithTag("EnvironmentLamps");
        // An object named ElectricBox1Puzzle carrying ElectricalBox1Puzzle must exist at Start.
        // Otherwise the call chain throws.
        _electricalBox1PuzzleScript = GameObject.Find("ElectricBox1Puzzle").GetComponent<ElectricalBox1Puzzle>();
        JerryCanFound = false;
        PuzzleComplete = false;
    }

    void Update()
    {
        if (StartGeneratorBool)
        {
            
            PuzzleComplete = true;
            // StartGenerator clears StartGeneratorBool before its first yield, so this whole block
            // runs once per request.
            StartCoroutine(StartGenerator());
            GeneratorScript.Running = true;

            // Setting this starts the electrical box's red light fade.
            _electricalBox1PuzzleScript.IsTheElectricityEnabled = true;
            if (GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started)
            {
                if (GameObject.Find("FeedbackText")) // stop the forever creation of text
                {
                    Destroy(GameObject.Find("FeedbackText"));
                }
                var feedbackText = Instantiate(PuzzleFeedbackTextPrefab) as GameObject;
                feedbackText.name = "FeedbackText";
                var txtScript = feedbackText.GetComponent<PuzzleFeedbackText>();
                txtScript.Txt = Localization.getThe_Old_Engine_Grinds_Into_Life();
                txtScript.ShowTextCentre = true;
            }

            if (GlobalData.Instance.SoundSFXOn)
                EngineRunningSound.Play();



            GlobalData.Instance.CheckPoint3_Available = true; 
            if (_saveData)
            {
                // The save runs when checkpoint 3 is unsaved or CheckPoint2_Started is set. Both
                // operands are evaluated.
                if (!GlobalData.Instance.CheckPoint3_Saved | GlobalData.Instance.CheckPoint2_Started)
                {
                    var jsl = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                    jsl._FileName = "JC3.xml";
                    var csl = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                    csl._FileName = "GameItems3.xml";

                    jsl.SaveTheJournal();
                    csl.SaveTheGameItems();

                    FileIO.SaveQuitData();

                    _saveData = false;
                    GlobalData.Instance.CheckPoint3_Saved = true;

                    FileIO.WriteCheckPointsAvailable();
                    Instantiate(CheckPointReachedPrefab);
                }
            }
        }
    }


    IEnumerator StartGenerator()
    {
        StartGeneratorBool = false;
        if (Generator.collider)
        {
            Destroy(Generator.collider);
        }
        yield return new WaitForSeconds(1f);
        foreach (GameObject go in _streetLamps)
        {
            
            // Each lamp waits between 0.5 and 1 s. With four lamps, the last lights roughly 3 to 5
            // s after the first second's delay.
            yield return new WaitForSeconds(Random.Range(0.5f, 1f));
            if (go != null)
            {
                go.SendMessage("LightOn");
            }

        }

        // These objects must exist by name, or Find returns null and the SendMessage call throws.
        GameObject.Find("SpinnerHolder1").SendMessage("LightOn");
        GameObject.Find("SpinnerHolder2").SendMessage("LightOn");
        GameObject.Find("SpinnerHolder3").SendMessage("LightOn");
        GameObject.Find("SpinnerHolder4").SendMessage("LightOn");
        GameObject.Find("SpinnerHolderLight").light.enabled = true;

    }


}
