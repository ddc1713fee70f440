/*
 * Runs the second generator on the same pattern as the first. When requested, it marks completion,
 * sets the Generator running, plays the engine sound and saves checkpoint 9 once. A coroutine
 * removes the collider, lights lamps tagged EnvironmentLamps2 with staggered random delays, then
 * turns on four puzzle gate frame lights.
 */
using UnityEngine;
using System.Collections;

public class Generator_Puzzle2 : MonoBehaviour
{

    public GameObject Generator, GeneratorHandle, JerryCan, CheckPointReachedPrefab;
    GameObject[] _streetLamps;
    public Generator GeneratorScript;

    private bool _saveData = true;

    public AudioSource EngineRunningSound;

    public bool PuzzleComplete { get; set; }
    public bool JerryCanFound { get; set; }

    public bool StartGeneratorBool { get; set; }

    public Generator_Puzzle2()
    {
        StartGeneratorBool = false;
    }

    // Use this for initialization
    void Start()
    {
        // Lamps are found once here by tag. Any destroyed afterwards are skipped inside
        // StartGenerator.
        _streetLamps = GameObject.FindGameObjectsWithTag("EnvironmentLamps2");
        JerryCanFound = false;
        PuzzleComplete = false;
    }

    void Update()
    {
        if (StartGeneratorBool)
        {

            PuzzleComplete = true;

            GeneratorScript.Running = true;

            if (GlobalData.Instance.SoundSFXOn)
                EngineRunningSound.Play();

            // The coroutine clears StartGeneratorBool before its first yield, so the save logic
            // below runs once per request.
            StartCoroutine(StartGenerator());

            GlobalData.Instance.CheckPoint9_Available = true;

            if (_saveData)
            {
                // Saves when checkpoint 9 is unsaved or CheckPoint8_Started is set. The | operator
                // evaluates both sides.
                if (!GlobalData.Instance.CheckPoint9_Saved | GlobalData.Instance.CheckPoint8_Started)
                {
                    var jsl = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                    jsl._FileName = "JC9.xml";
                    var csl = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                    csl._FileName = "GameItems9.xml";

                    jsl.SaveTheJournal();
                    csl.SaveTheGameItems();

                    FileIO.SaveQuitData();

                    _saveData = false;
                    GlobalData.Instance.CheckPoint9_Saved = true;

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

            // Each lamp waits a random 0.5 to 1 s before lighting, which spreads them out over
            // time.
            yield return new WaitForSeconds(Random.Range(0.5f, 1f));
            if (go != null)
            {
                go.SendMessage("LightOn");
            }

        }

        // The four frame objects must exist by these names, or Find returns null and the call
        // throws.
        GameObject.Find("PuzzleGate_Frame1").SendMessage("TurnLightOn");
        GameObject.Find("PuzzleGate_Frame2").SendMessage("TurnLightOn");
        GameObject.Find("PuzzleGate_Frame3").SendMessage("TurnLightOn");
        GameObject.Find("PuzzleGate_Frame4").SendMessage("TurnLightOn");


        print("Generator 2 started");

    }

}
