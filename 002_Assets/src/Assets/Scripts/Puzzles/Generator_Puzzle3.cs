/*
 * Starts the third generator when its request flag is set. It marks completion, sets the
 * DockGenerator running and plays the engine sound if SFX is on. A coroutine removes the
 * generator's collider and logs after one second. Unlike the other two generators, it saves no
 * checkpoint.
 */
using UnityEngine;
using System.Collections;

public class Generator_Puzzle3 : MonoBehaviour
{

    public GameObject Generator, GeneratorHandle, JerryCan;
    public DockGenerator GeneratorScript;
    public GameObject PuzzleFeedbackTextPrefab;

    public AudioSource EngineRunningSound;

    public bool PuzzleComplete { get; set; }
    public bool JerryCanFound { get; set; }

    public bool StartGeneratorBool { get; set; }

    public Generator_Puzzle3()
    {
        StartGeneratorBool = false;
    }
    
    // Use this for initialization
    void Start()
    {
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

            
            // StartGenerator clears the request before yielding, so this block runs once per
            // request.
            StartCoroutine(StartGenerator());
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

        print("Generator 3 started");

    }

}
