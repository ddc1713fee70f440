/*
 * Opens the bridge gate and saves checkpoint 8 once PuzzleComplete is set, which CaveDoorMechanism
 * does from outside. While PuzzleComplete is true, Update marks checkpoint 8 available, saves at
 * most once, removes the BrokenOar collider once, and sets OpenGate. The gate coroutine starts on
 * the following frame, and clearing _openGate limits it to a single rotation.
 */
using System.Collections;
using UnityEngine;

public class CaveDoor_Puzzle : MonoBehaviour
{
    public GameObject CheckPointReachedPrefab;
    public GameObject BridgeGateGO;
    public bool OpenGate = false;
    private bool _openGate = false;
    public CaveDoorMechanism CaveDoorMechanismScript;
    /// <summary>
    /// One-shot guards for removing the oar collider and for the checkpoint-8 save.
    /// </summary>
    private bool _destroyOarCollider = true;
    private bool _saveData = true;

    private readonly Hashtable _openGateHT = new Hashtable();

    public bool PuzzleComplete { get; set; }

    public bool IsBrokenOarFound { get; set; }

    public bool IsThreadFound { get; set; }

    public bool IsBrokenOarInPlace { get; set; }

    public bool IsThreadInPlace { get; set; }

    public bool EnableGUICollectionTextForThread { get; set; }

    public bool EnableGUIInteractionTextForThread { get; set; }

    public bool EnableGUICollectionTextForBrokenOar { get; set; }

    public bool EnableGUIInteractionTextForBrokenOar { get; set; }

    private void Start()
    {
        IsBrokenOarFound = false;
        IsThreadFound = false;
        IsBrokenOarInPlace = false;
        IsThreadInPlace = false;
        EnableGUICollectionTextForThread = true;
        EnableGUIInteractionTextForThread = false;
        EnableGUICollectionTextForBrokenOar = true;
        EnableGUIInteractionTextForBrokenOar = false;
        _openGateHT.Add("easetype", iTween.EaseType.easeInQuad);
        _openGateHT.Add("time", 5.0f);
        // -0.25 of a turn in iTween RotateBy is a 90 degree rotation around y, in the negative
        // direction, over 5 seconds.
        _openGateHT.Add("y", -0.25f);

        OpenGate = false;
        _openGate = true;
    }

    private void Update()
    {
        if (OpenGate)
        {
            if (_openGate)
            {
                
                // _openGate is cleared inside the coroutine before its first yield. The gate
                // therefore turns only once, even though OpenGate stays true every frame after
                // that.
                StartCoroutine(OpenGateCoRoutine());
            }

        }

        if (PuzzleComplete)
        {
            
            GlobalData.Instance.CheckPoint8_Available = true;
            if (_saveData)
            {
                // Saves when checkpoint 8 has not been saved yet, or when CheckPoint7_Started is
                // set even if it has.
                if (!GlobalData.Instance.CheckPoint8_Saved || GlobalData.Instance.CheckPoint7_Started)
                {
                    var js = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                    js._FileName = "JC8.xml";

                    var csl = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                    csl._FileName = "GameItems8.xml";

                    js.SaveTheJournal();
                    csl.SaveTheGameItems();

                    FileIO.SaveQuitData();
                    _saveData = false;
                    GlobalData.Instance.CheckPoint8_Saved = true;
                    FileIO.WriteCheckPointsAvailable();

                    Instantiate(CheckPointReachedPrefab);
                }
            }

            if (_destroyOarCollider)
            {
                Destroy(GameObject.Find("BrokenOar").collider);
                _destroyOarCollider = false;
            }

            // Set after the OpenGate check at the top, so the gate starts opening in the next
            // frame's Update.
            OpenGate = true;
        }

    }

    private IEnumerator OpenGateCoRoutine()
    {
        _openGate = false;
        iTween.RotateBy(BridgeGateGO, _openGateHT);
        yield return new WaitForSeconds(5.0f);

    }
}
