/*
 * Restores the scene to a saved checkpoint when the level loads, or sets up a shortened demo run
 * instead. Awake caches puzzle components by object name. It then takes the first true
 * CheckPointN_Started flag in GlobalData and points the journal and checkpoint save/load
 * components on "__Player Logic" at that checkpoint's pair of XML files. Start either applies the
 * demo setup, or loads the journal and saved items, replays collected items into the puzzle
 * scripts and runs ProcessCheckpointN. Each ProcessCheckpointN first runs the one below it, so
 * progress is rebuilt step by step: puzzle flags are forced, parts are snapped into place, spent
 * triggers are destroyed and the player is moved.
 */
using UnityEngine;

/// <summary>
/// Awake must run before Start, because Awake assigns _FileName on the save/load components and
/// Start's load calls use those same components. Unity runs the Awake of every active object in the
/// scene before any Start. Every scene lookup here goes through GameObject.Find, which only finds
/// active objects whose name matches exactly. Renaming or deactivating a referenced object in the
/// scene therefore breaks the line that looks it up.
/// </summary>
public class ProcessCheckPoints : MonoBehaviour
{       

        #region PRIVATE MEMBERS

        /// <summary>
        /// Holds the save records that Start reads from the chosen checkpoint file;
        /// ProcessInventoryFromLoadedGameItems walks this list. It stays null on the demo path and
        /// when no checkpoint flag is set, so that method must only run after a load has filled it.
        /// </summary>
        System.Collections.Generic.List<SaveStructure.GameItems> _gameItems;
        /// <summary>
        /// Component on "__Player Logic" that receives each restored pickup through
        /// ProcessCollection.
        /// </summary>
        RayCastingAndPicking _rayCastingAndPickingScript;
        /// <summary>
        /// Puzzle components cached once in CacheExternalScripts. The inventory replay sets their
        /// found flags, and the checkpoint helpers set their in-place and completion flags. Most
        /// helpers read these fields, though some fetch the same components again with their own
        /// Find calls.
        /// </summary>
        Bridge_A_Puzzle _bridgeAPuzzle;
        Wood_Shed_Puzzle _woodShedPuzzle;
        Generator_Puzzle _generatorPuzzle;
        Generator_Puzzle2 _generatorPuzzle2;
        Generator_Puzzle3 _generatorPuzzle3;
        Generator_Puzzle4 _generatorPuzzle4;
        Spinner_Puzzle _spinnerPuzzle;
        PuzzleFeedbackText _puzzleFeedbacktextScript;
        Gramaphone_A_Puzzle _gramaphoneAPuzzleScript;
        OverlookSculpture _overlookSculpturePuzzleScript;
        Bridge2_Puzzle _bridge2PuzzleScript;
        PuzzleGatePuzzle _puzzleGatePuzzleScript;
        CaveDoor_Puzzle _caveDoorPuzzleScript;
        HeatFan_Puzzle _heatFanPuzzleScript;
        WellPuzzle _wellPuzzleScript;
        CogPuzzle _cogPuzzleScript;
        BrennansFollyPuzzle _brennansFollyPuzzleScript;
        /// <summary>
        /// Read from the "WellPuzzle" object, the same object that supplies _wellPuzzleScript, so
        /// both components must stay on it.
        /// </summary>
        WellShallowGraveGate _wellShallowGraveGateScript;
        TunnelBuildingPuzzle _tunnelBuildingPuzzleScript;
        #endregion


        #region PUBLIC MEMBER VARIABLES
        /// <summary>
        /// Prefabs assigned in the Inspector and instantiated only on the demo path of Start; the
        /// full-game path does not read them.
        /// </summary>
        public GameObject BETALogoPrefab;
        public GameObject BETAVO2Prefab;
        public GameObject BETAVO3Prefab;

        /// <summary>
        /// Tip prefabs for the demo. Unlike the logo and voice-over prefabs, their instances are
        /// not parented under "HUD".
        /// </summary>
        public GameObject BETAInventoryPrefab;
        public GameObject BETACompassPaperPrefab;
        #endregion


        /// <summary>
        /// Fills the cached fields by finding each named object and taking one component from it.
        /// It runs first in Awake, so the fields are set before Start and before any checkpoint
        /// helper reads them. A missing or inactive object makes Find return null, and the
        /// GetComponent call on that result throws. That ends Awake before the file names are
        /// assigned.
        /// </summary>
        void CacheExternalScripts()
        {
                // The player logic object supplies this component here, and the two save/load
                // components later in Awake and Start.
                _rayCastingAndPickingScript = GameObject.Find("__Player Logic").GetComponent<RayCastingAndPicking>();
                _bridgeAPuzzle = GameObject.Find("BridgeAPuzzle").GetComponent<Bridge_A_Puzzle>();
                _woodShedPuzzle = GameObject.Find("WoodShedPuzzle").GetComponent<Wood_Shed_Puzzle>();
                _generatorPuzzle = GameObject.Find("GeneratorPuzzle").GetComponent<Generator_Puzzle>();
                _generatorPuzzle2 = GameObject.Find("GeneratorPuzzle2").GetComponent<Generator_Puzzle2>();
                _generatorPuzzle3 = GameObject.Find("GeneratorPuzzle3").GetComponent<Generator_Puzzle3>();
                _generatorPuzzle4 = GameObject.Find("GeneratorPuzzle4").GetComponent<Generator_Puzzle4>();
                _spinnerPuzzle = GameObject.Find("SpinnerPuzzle").GetComponent<Spinner_Puzzle>();

                _gramaphoneAPuzzleScript = GameObject.Find("GramaphonePuzzle").GetComponent<Gramaphone_A_Puzzle>();

                _overlookSculpturePuzzleScript = GameObject.Find("OverlookPuzzle").GetComponent<OverlookSculpture>();

                _bridge2PuzzleScript = GameObject.Find("Bridge2Puzzle").GetComponent<Bridge2_Puzzle>();

                _puzzleGatePuzzleScript = GameObject.Find("PuzzleGates").GetComponent<PuzzleGatePuzzle>();

                _caveDoorPuzzleScript = GameObject.Find("CaveDoorPuzzle").GetComponent<CaveDoor_Puzzle>();

                _heatFanPuzzleScript = GameObject.Find("HeatFanPuzzle").GetComponent<HeatFan_Puzzle>();

                _wellPuzzleScript = GameObject.Find("WellPuzzle").GetComponent<WellPuzzle>();

                _cogPuzzleScript = GameObject.Find("CogPuzzle").GetComponent<CogPuzzle>();

                _brennansFollyPuzzleScript = GameObject.Find("BrennansFollyPuzzle").GetComponent<BrennansFollyPuzzle>();

                _wellShallowGraveGateScript = GameObject.Find("WellPuzzle").GetComponent<WellShallowGraveGate>();

                _tunnelBuildingPuzzleScript = GameObject.Find("TunnelBuildingPuzzle").GetComponent<TunnelBuildingPuzzle>();
        }


        /// <summary>
        /// Chooses the save files before anything loads; only the file names are assigned here.
        /// Start tests the same flags in the same order, so the branch taken here and the one taken
        /// in Start agree as long as the flags do not change in between.
        /// </summary>
        void Awake()
        {
                CacheExternalScripts();

                #region IDENTIFY & CONFIGURE WHICH CHECKPOINT HAS BEEN SELECTED
                // The flags are tested from 1 up to 16 and the first true one wins. For example,
                // if CheckPoint3_Started and CheckPoint5_Started were both true, this selects
                // JC3.xml and GameItems3.xml, and Start would likewise run ProcessCheckpoint3.
                // With no flag set, neither _FileName is changed.
                if (GlobalData.Instance.CheckPoint1_Started)
                {
                        // Journal and item state are kept in separate files that share the
                        // checkpoint number: checkpoint N uses JCN.xml and GameItemsN.xml, for
                        // example JC7.xml with GameItems7.xml. Both components are looked up on
                        // "__Player Logic" each time rather than cached.
                        _JournalSaveLoad journalSaveLoad1 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        journalSaveLoad1._FileName = "JC1.xml";
                        _CheckpointSaveLoad checkpointSaveLoad1 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        checkpointSaveLoad1._FileName = "GameItems1.xml";
                }
                else if (GlobalData.Instance.CheckPoint2_Started)
                {
                        _JournalSaveLoad journalSaveLoad2 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        journalSaveLoad2._FileName = "JC2.xml";
                        _CheckpointSaveLoad checkpointSaveLoad2 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        checkpointSaveLoad2._FileName = "GameItems2.xml";
                }
                else if (GlobalData.Instance.CheckPoint3_Started)
                {
                        _JournalSaveLoad journalSaveLoad3 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        journalSaveLoad3._FileName = "JC3.xml";
                        _CheckpointSaveLoad checkpointSaveLoad3 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        checkpointSaveLoad3._FileName = "GameItems3.xml";
                }
                else if (GlobalData.Instance.CheckPoint4_Started)
                {
                        _JournalSaveLoad journalSaveLoad4 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        journalSaveLoad4._FileName = "JC4.xml";
                        _CheckpointSaveLoad checkpointSaveLoad4 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        checkpointSaveLoad4._FileName = "GameItems4.xml";
                }
                else if (GlobalData.Instance.CheckPoint5_Started)
                {
                        _JournalSaveLoad journalSaveLoad5 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        journalSaveLoad5._FileName = "JC5.xml";
                        _CheckpointSaveLoad checkpointSaveLoad5 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        checkpointSaveLoad5._FileName = "GameItems5.xml";
                }
                else if (GlobalData.Instance.CheckPoint6_Started)
                {
                        _JournalSaveLoad journalSaveLoad6 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        journalSaveLoad6._FileName = "JC6.xml";
                        _CheckpointSaveLoad checkpointSaveLoad6 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        checkpointSaveLoad6._FileName = "GameItems6.xml";
                }
                else if (GlobalData.Instance.CheckPoint7_Started)
                {
                        _JournalSaveLoad journalSaveLoad7 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        journalSaveLoad7._FileName = "JC7.xml";
                        _CheckpointSaveLoad checkpointSaveLoad7 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        checkpointSaveLoad7._FileName = "GameItems7.xml";
                }
                else if (GlobalData.Instance.CheckPoint8_Started)
                {
                        _JournalSaveLoad journalSaveLoad8 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        journalSaveLoad8._FileName = "JC8.xml";
                        _CheckpointSaveLoad checkpointSaveLoad8 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        checkpointSaveLoad8._FileName = "GameItems8.xml";
                }
                else if (GlobalData.Instance.CheckPoint9_Started)
                {
                        _JournalSaveLoad journalSaveLoad9 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        journalSaveLoad9._FileName = "JC9.xml";
                        _CheckpointSaveLoad checkpointSaveLoad9 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        checkpointSaveLoad9._FileName = "GameItems9.xml";
                }
                else if (GlobalData.Instance.CheckPoint10_Started)
                {
                        _JournalSaveLoad journalSaveLoad10 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        journalSaveLoad10._FileName = "JC10.xml";
                        _CheckpointSaveLoad checkpointSaveLoad10 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        checkpointSaveLoad10._FileName = "GameItems10.xml";
                }
                else if (GlobalData.Instance.CheckPoint11_Started)
                {
                        _JournalSaveLoad journalSaveLoad11 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        journalSaveLoad11._FileName = "JC11.xml";
                        _CheckpointSaveLoad checkpointSaveLoad11 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        checkpointSaveLoad11._FileName = "GameItems11.xml";
                }
                else if (GlobalData.Instance.CheckPoint12_Started)
                {
                        _JournalSaveLoad journalSaveLoad12 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        journalSaveLoad12._FileName = "JC12.xml";
                        _CheckpointSaveLoad checkpointSaveLoad12 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        checkpointSaveLoad12._FileName = "GameItems12.xml";
                }
                else if (GlobalData.Instance.CheckPoint13_Started)
                {
                        _JournalSaveLoad journalSaveLoad13 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        journalSaveLoad13._FileName = "JC13.xml";
                        _CheckpointSaveLoad checkpointSaveLoad13 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        checkpointSaveLoad13._FileName = "GameItems13.xml";
                }
                else if (GlobalData.Instance.CheckPoint14_Started)
                {
                        _JournalSaveLoad journalSaveLoad14 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        journalSaveLoad14._FileName = "JC14.xml";
                        _CheckpointSaveLoad checkpointSaveLoad14 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        checkpointSaveLoad14._FileName = "GameItems14.xml";
                }
                else if (GlobalData.Instance.CheckPoint15_Started)
                {
                        _JournalSaveLoad journalSaveLoad15 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        journalSaveLoad15._FileName = "JC15.xml";
                        _CheckpointSaveLoad checkpointSaveLoad15 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        checkpointSaveLoad15._FileName = "GameItems15.xml";
                }
                else if (GlobalData.Instance.CheckPoint16_Started)
                {
                        _JournalSaveLoad journalSaveLoad16 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                        journalSaveLoad16._FileName = "JC16.xml";
                        _CheckpointSaveLoad checkpointSaveLoad16 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                        checkpointSaveLoad16._FileName = "GameItems16.xml";
                }
                #endregion        
        }


        /// <summary>
        /// Runs after every Awake in the scene, so the cached puzzle fields and the save file names
        /// are already in place. Exactly one of the two branches runs: the demo branch or the
        /// full-game branch.
        /// </summary>
        void Start()
        {
                #region IS THIS BUILD A DEMO?
                // The demo branch does not read the checkpoint flags or load any save. It starts
                // from a fixed spawn, grants the walking stick, and removes the titles, triggers
                // and checkpoint objects listed below.
                if (GlobalData.Instance.ThisBuildIsADemo)
                {
                        #region BETA DEMO STUFF

                        // Reuses checkpoint helpers, so the demo starts with the titles and cut
                        // scenes removed, the Checkpoint13 object gone and the birds moved by the
                        // cave trigger. The bird position set by that trigger is replaced further
                        // down this branch.
                        this.DisableTitles();

                        this.TheCavesBirdTrigger();

                        this.TheCave();

                        this.Prologue_NarrationExcerpt07();

                        //for beta demo, give the walking stick outright

                        PlayerAnimations playerAnimationsScript = GameObject.Find("Fisherman_Modified_02_ExportTest2@injured_walk_1").GetComponent<PlayerAnimations>();

                        // Mirrors WalkingStick() except that WalkingStickPuzzle.WalkingStickFound
                        // is not set. The animation flag, the hand model and the removal of the
                        // ground stick and its narration trigger are repeated inline.
                        playerAnimationsScript.PlayerHasWalkingStick = true;

                        //Unhide modelled stick - 

                        GameObject temp = GameObject.Find("WalkingStickHand");
                        // The hand stick is optional: if no active object has that name, the block
                        // is skipped and the model is not shown.
                        if (temp != null)
                        {
                                temp.renderer.enabled = true;
                        }

                        // A missing Unity object converts to false, so this test guards the
                        // Destroy. The object is then looked up a second time for the Destroy call
                        // itself.
                        if (GameObject.Find("NarrationWalkingStick_Trigger")) GameObject.Destroy(GameObject.Find("NarrationWalkingStick_Trigger"));

                        if (GameObject.Find("WalkingStickGround")) GameObject.Destroy(GameObject.Find("WalkingStickGround"));

                        //Set no bob

                        PlayerCameraHeadMover playerCameraHeadMoverScript = GameObject.Find("Camera Pivot").GetComponent<PlayerCameraHeadMover>();

                        // Head bob is turned off for the demo only; the full-game path leaves
                        // PlayerCameraHeadMover untouched.
                        playerCameraHeadMoverScript.BobEnabled = false;

                        //set the players movement under the demo_characterMotorMovement

                        CharacterMotorMovement characterMotorMovement = new CharacterMotorMovement();

                        // A fresh CharacterMotorMovement replaces the motor's whole movement
                        // block. Every setting not written here therefore takes the class's
                        // default rather than the value set on the Player in the editor.
                        characterMotorMovement.maxForwardSpeed = 1.65f;
                        characterMotorMovement.maxSidewaysSpeed = 1.00f;
                        characterMotorMovement.maxBackwardsSpeed = 1.00f;

                        CharacterMotor characterMotor = GameObject.Find("Player").GetComponent<CharacterMotor>();

                        characterMotor.movement = characterMotorMovement;

                        //Set the players spawn point for the demo

                        GameObject player = GameObject.Find("Player");
                        // Fixed demo spawn point and facing, overriding wherever the Player was
                        // placed in the scene.
                        player.transform.position = new Vector3(82.23f, 17.44f, -211.32f);
                        player.transform.rotation = new Quaternion(0f, 1f, 0f, 0.3f);

                        Postprocessor postprocessor = GameObject.Find("__Game Logic").GetComponent<Postprocessor>();

                        // Clears the grey-scale effect, as ProcessCheckpoint1 also does for every
                        // resumed checkpoint. Only the no-checkpoint start leaves this setting as
                        // the scene has it.
                        postprocessor.SetGreyScale = false;

                        //instantiate the beta prefabs

                        GameObject goBETALogo = Instantiate(BETALogoPrefab) as GameObject; goBETALogo.name = "BetaLogo";
                        // Instantiate gives the copy a name ending in "(Clone)", so the instance
                        // is renamed first. Parenting it under "HUD" then attaches it to that
                        // object instead of the scene root.
                        goBETALogo.transform.parent = GameObject.Find("HUD").transform;

                        GameObject goBetaVo2 = Instantiate(BETAVO2Prefab) as GameObject; goBetaVo2.name = "BetaVO2";
                        goBetaVo2.transform.parent = GameObject.Find("HUD").transform;
                        // A prefab cannot hold references to scene objects, so the new narration
                        // component gets its background object and two audio sources here.
                        // Narration plays through the Player's AudioSource and music through the
                        // Camera's.
                        NarrationExcerpt02 narration = goBetaVo2.GetComponent<NarrationExcerpt02>();
                        narration.Background = GameObject.Find("NarrationBackground");
                        narration.NarrationAudioSource = GameObject.Find("Player").audio;
                        narration.MusicSource = GameObject.Find("Camera").audio;

                        GameObject goBetaVo3 = Instantiate(BETAVO3Prefab) as GameObject; goBetaVo3.name = "BetaVO3";
                        goBetaVo3.transform.parent = GameObject.Find("HUD").transform;
                        // Same wiring for the second voice-over instance. Both narrations share
                        // one background object and the same two audio sources.
                        NarrationExcerpt03 narration2 = goBetaVo3.GetComponent<NarrationExcerpt03>();
                        narration2.Background = GameObject.Find("NarrationBackground");
                        narration2.NarrationAudioSource = GameObject.Find("Player").audio;
                        narration2.MusicSource = GameObject.Find("Camera").audio;


                        //Delete Various prologue triggers

                        this.Prologue_NarrationExcerpt2();
                        // Removes the scene's own narration excerpt objects by name. Each helper
                        // tests for the object first, so an excerpt that is already gone is
                        // skipped.
                        this.Prologue_NarrationExcerpt3();
                        this.Prologue_NarrationExcerpt04();
                        this.Prologue_NarrationExcerpt05();
                        this.Prologue_NarrationExcerpt06();
                        this.Prologue_NarrationExcerpt07();
                        this.Prologue_NarrationExcerpt08();
                        this.Prologue_NarrationExcerpt09();
                        this.Prologue_NarrationExcerpt11();
                        this.Prologue_NarrationExcerpt12();

                        // The two tip instances are renamed but left at the scene root, unlike the
                        // HUD children above.
                        GameObject betaInventoryPrefab = Instantiate(BETAInventoryPrefab) as GameObject; betaInventoryPrefab.name = "BetaPaperTip";

                        GameObject betaCompassPaperPrefab = Instantiate(BETACompassPaperPrefab) as GameObject; betaCompassPaperPrefab.name = "BetaCompassTip";

                        // Removes the Checkpoint13 and Checkpoint11 objects and one achievement
                        // trigger from the demo scene, each guarded by an existence test.
                        if (GameObject.Find("Checkpoint13")) GameObject.Destroy(GameObject.Find("Checkpoint13"));

                        if (GameObject.Find("Checkpoint11")) GameObject.Destroy(GameObject.Find("Checkpoint11"));

                        if (GameObject.Find("Achievement5_4Trigger")) GameObject.Destroy(GameObject.Find("Achievement5_4Trigger"));

                        // Moves the bird group to BirdTriggerPosition1, using the same steps as
                        // BridgeBirdTrigger except that BirdTrigger1 is not destroyed. This runs
                        // after TheCavesBirdTrigger near the top of the branch, so this position
                        // replaces the one set there.
                        MyBirdFollow myBirdFollowScript = GameObject.Find("BirdGroup").GetComponent<MyBirdFollow>();

                        GlobalData.Instance.BirdsPosition = GameObject.Find("BirdTriggerPosition1").transform.position;

                        GlobalData.Instance.BirdsFollow = false;// set to true in update() and set orientation..soar

                        myBirdFollowScript._birdsFollowBool = true;

                        #endregion
                }
                else
                #endregion
                {
                        #region COMPLETE GAME STUFF   
                        //CHECK THE LATEST CHECKPOINT PASSED - Load the latest save data from relevant XML

                        if (GlobalData.Instance.CheckPoint1_Started)
                        {
                                // Each numbered branch does the same steps with its own number. It
                                // loads the journal, loads the saved items, replays collected
                                // items into the puzzles, and then rebuilds progress with
                                // ProcessCheckpointN. Both loaders are the components that Awake
                                // configured with this checkpoint's file names.
                                _JournalSaveLoad journalSaveLoad1 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                                journalSaveLoad1.LoadTheJournal();
                                _CheckpointSaveLoad checkpointSaveLoad1 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                                _gameItems = new System.Collections.Generic.List<SaveStructure.GameItems>();
                                _gameItems = checkpointSaveLoad1.LoadTheGameItems();
                                // Order matters here. The replay first hands collected objects to
                                // ProcessCollection and sets the puzzles' found flags.
                                // ProcessCheckpointN then destroys or moves several of those same
                                // objects, such as the jerry cans and shed keys, and sets the
                                // in-place flags on top.
                                ProcessInventoryFromLoadedGameItems();
                                ProcessCheckpoint1();
                        }
                        else if (GlobalData.Instance.CheckPoint2_Started)
                        {
                                _JournalSaveLoad journalSaveLoad2 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                                journalSaveLoad2.LoadTheJournal();
                                _CheckpointSaveLoad checkpointSaveLoad2 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                                _gameItems = new System.Collections.Generic.List<SaveStructure.GameItems>();
                                _gameItems = checkpointSaveLoad2.LoadTheGameItems();
                                ProcessInventoryFromLoadedGameItems();
                                ProcessCheckpoint2();
                        }
                        else if (GlobalData.Instance.CheckPoint3_Started)
                        {
                                _JournalSaveLoad journalSaveLoad3 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                                journalSaveLoad3.LoadTheJournal();
                                _CheckpointSaveLoad checkpointSaveLoad3 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                                _gameItems = new System.Collections.Generic.List<SaveStructure.GameItems>();
                                _gameItems = checkpointSaveLoad3.LoadTheGameItems();
                                ProcessInventoryFromLoadedGameItems();
                                ProcessCheckpoint3();
                        }
                        else if (GlobalData.Instance.CheckPoint4_Started)
                        {
                                _JournalSaveLoad journalSaveLoad4 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                                journalSaveLoad4.LoadTheJournal();
                                _CheckpointSaveLoad checkpointSaveLoad4 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                                _gameItems = new System.Collections.Generic.List<SaveStructure.GameItems>();
                                _gameItems = checkpointSaveLoad4.LoadTheGameItems();
                                ProcessInventoryFromLoadedGameItems();
                                ProcessCheckpoint4();
                        }
                        else if (GlobalData.Instance.CheckPoint5_Started)
                        {
                                _JournalSaveLoad journalSaveLoad5 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                                journalSaveLoad5.LoadTheJournal();
                                _CheckpointSaveLoad checkpointSaveLoad5 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                                _gameItems = new System.Collections.Generic.List<SaveStructure.GameItems>();
                                _gameItems = checkpointSaveLoad5.LoadTheGameItems();
                                ProcessInventoryFromLoadedGameItems();
                                ProcessCheckpoint5();
                        }
                        else if (GlobalData.Instance.CheckPoint6_Started)
                        {
                                _JournalSaveLoad journalSaveLoad6 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                                journalSaveLoad6.LoadTheJournal();
                                _CheckpointSaveLoad checkpointSaveLoad6 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                                _gameItems = new System.Collections.Generic.List<SaveStructure.GameItems>();
                                _gameItems = checkpointSaveLoad6.LoadTheGameItems();
                                ProcessInventoryFromLoadedGameItems();
                                ProcessCheckpoint6();
                        }
                        else if (GlobalData.Instance.CheckPoint7_Started)
                        {
                                _JournalSaveLoad journalSaveLoad7 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                                journalSaveLoad7.LoadTheJournal();
                                _CheckpointSaveLoad checkpointSaveLoad7 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                                _gameItems = new System.Collections.Generic.List<SaveStructure.GameItems>();
                                _gameItems = checkpointSaveLoad7.LoadTheGameItems();
                                ProcessInventoryFromLoadedGameItems();
                                ProcessCheckpoint7();
                        }
                        else if (GlobalData.Instance.CheckPoint8_Started)
                        {
                                _JournalSaveLoad journalSaveLoad8 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                                journalSaveLoad8.LoadTheJournal();
                                _CheckpointSaveLoad checkpointSaveLoad8 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                                _gameItems = new System.Collections.Generic.List<SaveStructure.GameItems>();
                                _gameItems = checkpointSaveLoad8.LoadTheGameItems();
                                ProcessInventoryFromLoadedGameItems();
                                ProcessCheckpoint8();
                        }
                        else if (GlobalData.Instance.CheckPoint9_Started)
                        {
                                _JournalSaveLoad journalSaveLoad9 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                                journalSaveLoad9.LoadTheJournal();
                                _CheckpointSaveLoad checkpointSaveLoad9 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                                _gameItems = new System.Collections.Generic.List<SaveStructure.GameItems>();
                                _gameItems = checkpointSaveLoad9.LoadTheGameItems();
                                ProcessInventoryFromLoadedGameItems();
                                ProcessCheckpoint9();
                        }
                        else if (GlobalData.Instance.CheckPoint10_Started)
                        {
                                _JournalSaveLoad journalSaveLoad10 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                                journalSaveLoad10.LoadTheJournal();
                                _CheckpointSaveLoad checkpointSaveLoad10 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                                _gameItems = new System.Collections.Generic.List<SaveStructure.GameItems>();
                                _gameItems = checkpointSaveLoad10.LoadTheGameItems();
                                ProcessInventoryFromLoadedGameItems();
                                ProcessCheckpoint10();
                        }
                        else if (GlobalData.Instance.CheckPoint11_Started)
                        {
                                _JournalSaveLoad journalSaveLoad11 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                                journalSaveLoad11.LoadTheJournal();
                                _CheckpointSaveLoad checkpointSaveLoad11 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                                _gameItems = new System.Collections.Generic.List<SaveStructure.GameItems>();
                                _gameItems = checkpointSaveLoad11.LoadTheGameItems();
                                ProcessInventoryFromLoadedGameItems();
                                ProcessCheckpoint11();
                        }
                        else if (GlobalData.Instance.CheckPoint12_Started)
                        {
                                _JournalSaveLoad journalSaveLoad12 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                                journalSaveLoad12.LoadTheJournal();
                                _CheckpointSaveLoad checkpointSaveLoad12 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                                _gameItems = new System.Collections.Generic.List<SaveStructure.GameItems>();
                                _gameItems = checkpointSaveLoad12.LoadTheGameItems();
                                ProcessInventoryFromLoadedGameItems();
                                ProcessCheckpoint12();
                        }
                        else if (GlobalData.Instance.CheckPoint13_Started)
                        {
                                _JournalSaveLoad journalSaveLoad13 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                                journalSaveLoad13.LoadTheJournal();
                                _CheckpointSaveLoad checkpointSaveLoad13 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                                _gameItems = new System.Collections.Generic.List<SaveStructure.GameItems>();
                                _gameItems = checkpointSaveLoad13.LoadTheGameItems();
                                ProcessInventoryFromLoadedGameItems();
                                ProcessCheckpoint13();
                        }
                        else if (GlobalData.Instance.CheckPoint14_Started)
                        {
                                _JournalSaveLoad journalSaveLoad14 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                                journalSaveLoad14.LoadTheJournal();
                                _CheckpointSaveLoad checkpointSaveLoad14 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                                _gameItems = new System.Collections.Generic.List<SaveStructure.GameItems>();
                                _gameItems = checkpointSaveLoad14.LoadTheGameItems();
                                ProcessInventoryFromLoadedGameItems();
                                ProcessCheckpoint14();
                        }
                        else if (GlobalData.Instance.CheckPoint15_Started)
                        {
                                _JournalSaveLoad journalSaveLoad15 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                                journalSaveLoad15.LoadTheJournal();
                                _CheckpointSaveLoad checkpointSaveLoad15 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                                _gameItems = new System.Collections.Generic.List<SaveStructure.GameItems>();
                                _gameItems = checkpointSaveLoad15.LoadTheGameItems();
                                ProcessInventoryFromLoadedGameItems();
                                ProcessCheckpoint15();
                        }
                        else if (GlobalData.Instance.CheckPoint16_Started)
                        {
                                _JournalSaveLoad journalSaveLoad16 = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
                                journalSaveLoad16.LoadTheJournal();
                                _CheckpointSaveLoad checkpointSaveLoad16 = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
                                _gameItems = new System.Collections.Generic.List<SaveStructure.GameItems>();
                                _gameItems = checkpointSaveLoad16.LoadTheGameItems();
                                ProcessInventoryFromLoadedGameItems();
                                ProcessCheckpoint16();

                        }
                        else //No check point reached so place the player at the starting position.
                        {
                                GameObject player = GameObject.Find("Player");
                                // No checkpoint flag is set. Nothing is loaded, _gameItems stays
                                // null and no ProcessCheckpoint method runs. Only the player is
                                // moved to the opening position; the titles, cut scenes and
                                // grey-scale setting stay as the scene has them.
                                player.transform.position = new Vector3(157.89f, 6.17f, -53.67f);
                                player.transform.rotation = new Quaternion(0f, 0.9f, 0f, -0.4f);
                        }
                        #endregion
                }
        }


        #region FUNCTIONS
        /// <summary>
        /// Replays pickups from the save into the live scene. A record that is Collected but not
        /// InUse counts as an item still in the inventory. Its scene object is found by GOname and
        /// passed to ProcessCollection, and if the name matches a puzzle part, that puzzle's found
        /// flag is set. Records that are InUse, or not Collected, are skipped.
        /// </summary>
        void ProcessInventoryFromLoadedGameItems()
        {
                //Remove and assign all picked up since last checkpoint as loaded in from save
                for (int i = 0; i < _gameItems.Count; i++)
                {
                        // Example: a "Spinner2" record with Collected true and InUse false goes
                        // through ProcessCollection and sets IsSpinnerBarrel2Found. The same
                        // record with InUse true is skipped here, and the barrel is instead
                        // slotted by Spinners() when checkpoint 5 or later is rebuilt.
                        if (_gameItems[i].Collected && !_gameItems[i].InUse)
                        {
                                // GOname must match an active scene object exactly, and that
                                // object must carry an Item. Find returns null for a missing or
                                // inactive name, and the GetComponent call on that result then
                                // throws, which stops the replay at this record.
                                GameObject go = GameObject.Find(_gameItems[i].GOname);
                                Item item = go.GetComponent<Item>();
                                _rayCastingAndPickingScript.ProcessCollection(go, item);

                                // Names are compared with string.Equals, which is ordinal and
                                // case-sensitive. A collected name with no branch below is still
                                // passed to ProcessCollection but sets no puzzle flag. A duplicate
                                // record for the same name repeats both steps.
                                if (_gameItems[i].GOname.Equals("ValveHandle"))
                                {
                                        _bridgeAPuzzle.IsHandleFound = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Wood Shed Keys"))
                                {
                                        _woodShedPuzzle.AreKeysFound = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Generator Jerry Can"))
                                {
                                        _generatorPuzzle.JerryCanFound = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Spinner1"))
                                {
                                        _spinnerPuzzle.IsSpinnerBarrel1Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Spinner2"))
                                {
                                        _spinnerPuzzle.IsSpinnerBarrel2Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Spinner3"))
                                {
                                        _spinnerPuzzle.IsSpinnerBarrel3Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Spinner4"))
                                {
                                        _spinnerPuzzle.IsSpinnerBarrel4Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("VinylRecord Complete"))
                                {
                                        _gramaphoneAPuzzleScript.IsVinylRecordFound = true;
                                }
                                else if (_gameItems[i].GOname.Equals("SundialShadowCatcher"))
                                {
                                        _overlookSculpturePuzzleScript.IsSextantFound = true;
                                }
                                else if (_gameItems[i].GOname.Equals("WalkingStickGround"))
                                {
                                        //redundant as now the walking stick is obtained earlier than used to be which means no other code needed for it
                                }
                                else if (_gameItems[i].GOname.Equals("Bridge2_Handle"))
                                {
                                        _bridge2PuzzleScript.IsHandleFound = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Generator Jerry Can 2"))
                                {
                                        _generatorPuzzle2.JerryCanFound = true;
                                }
                                else if (_gameItems[i].GOname.Equals("PuzzleGatePieces_1"))
                                {
                                        _puzzleGatePuzzleScript.IsPiece1Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("PuzzleGatePieces_2"))
                                {
                                        _puzzleGatePuzzleScript.IsPiece2Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("PuzzleGatePieces_3"))
                                {
                                        _puzzleGatePuzzleScript.IsPiece3Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("PuzzleGatePieces_4"))
                                {
                                        _puzzleGatePuzzleScript.IsPiece4Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("BrokenOar") && !_caveDoorPuzzleScript.IsBrokenOarFound)
                                {
                                        _caveDoorPuzzleScript.IsBrokenOarFound = true;
                                }
                                else if (_gameItems[i].GOname.Equals("WoodenLifterThread") && !_caveDoorPuzzleScript.IsThreadFound)
                                {
                                        _caveDoorPuzzleScript.IsThreadFound = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Generator Jerry Can 3"))
                                {
                                        _generatorPuzzle3.JerryCanFound = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Crank_Small"))
                                {
                                        _wellPuzzleScript.IsHandleFound = true;
                                }
                                else if (_gameItems[i].GOname.Equals("CogPuzzle_Cog1"))
                                {
                                        _cogPuzzleScript.Cog1Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("CogPuzzle_Cog2"))
                                {
                                        _cogPuzzleScript.Cog2Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("CogPuzzle_Cog3"))
                                {

                                        _cogPuzzleScript.Cog3Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Candle1"))
                                {
                                        _heatFanPuzzleScript.IsCandle1_Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Candle2"))
                                {
                                        _heatFanPuzzleScript.IsCandle2_Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Candle3"))
                                {
                                        _heatFanPuzzleScript.IsCandle3_Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Candle4"))
                                {
                                        _heatFanPuzzleScript.IsCandle4_Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Candle5"))
                                {
                                        _heatFanPuzzleScript.IsCandle5_Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Candle6"))
                                {
                                        _heatFanPuzzleScript.IsCandle6_Found = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Key1"))
                                {
                                        // The two key pickups set separate flags on the same
                                        // puzzle script: one for the gate key and one for the
                                        // semaphore case key. The checkpoint 16 puzzle helper
                                        // later destroys both key objects and marks them used.
                                        _brennansFollyPuzzleScript.GateKey_Key1_IsFound = true;
                                }
                                else if (_gameItems[i].GOname.Equals("Key2"))
                                {
                                        _brennansFollyPuzzleScript.SemaphoreCase_Key2_IsFound = true;
                                }

                        }//if collected
                }//for each in _gameItems
        }



        /// <summary>
        /// Base of the cumulative chain; every higher checkpoint reaches this method through the
        /// calls below it. It grants the walking stick, strips the opening titles and cut scenes,
        /// removes collectibles already recorded as found, and clears grey scale. The position set
        /// here survives only when checkpoint 1 itself was loaded, because each higher method moves
        /// the player again after its inner call returns.
        /// </summary>
        void ProcessCheckpoint1()
        {
                this.WalkingStick();
                this.DisableTitles();
                this.StBrigidsCrosses();
                this.Secrets();

                // The gramophone record is placed according to the achievement flag, not the
                // checkpoint number, so every resumed checkpoint restores it once SWEET_MUSIC is
                // set.
                if (AchievementData.Instance.SWEET_MUSIC)
                {
                        this.Gramaphone();
                }

                GameObject player = GameObject.Find("Player");
                player.transform.position = new Vector3(164.59f, 5.62f, -58.73f);
                player.transform.rotation = new Quaternion(0f, 1f, 0f, -0.3f);
                // Every resumed checkpoint passes through this line, so each one starts with
                // SetGreyScale false regardless of the scene's initial setting.
                Postprocessor postprocessor = GameObject.Find("__Game Logic").GetComponent<Postprocessor>();
                postprocessor.SetGreyScale = false;
        }



        /// <summary>
        /// Runs all of checkpoint 1 first. It then opens the shed door and removes the early
        /// prologue triggers, the boy cut scene and the welcome title. The player move below
        /// replaces the checkpoint 1 position.
        /// </summary>
        void ProcessCheckpoint2()
        {
                this.ProcessCheckpoint1();
                this.ShedDoor();
                this.Prologue_HermitsShackTrigger();
                this.Prologue_MentalHealthCaption01();

                this.BoyCutScene();
                this.Prologue_TheOldWoodShed();
                this.Prologue_WelcomeToMontaguesMount();

                GameObject player = GameObject.Find("Player");
                player.transform.position = new Vector3(133.37f, 7.46f, -72.08f);
                player.transform.rotation = new Quaternion(0f, 0.9f, 0f, 0.3f);
        }


        /// <summary>
        /// On top of checkpoints 1 and 2, starts the first generator and removes the key-shed and
        /// broken-generator prologue triggers.
        /// </summary>
        void ProcessCheckpoint3()
        {
                this.ProcessCheckpoint2();
                this.Generator();
                this.Prologue_TheKeyShed();
                this.Prologue_BrokenGeneratorTrigger();

                GameObject player = GameObject.Find("Player");
                player.transform.position = new Vector3(88.13f, 7.3f, -62.42f);
                player.transform.rotation = new Quaternion(0f, 0.3f, 0f, -1f);
        }


        /// <summary>
        /// Adds only the sundial placement. The new position is about 1.6 units from checkpoint 3's
        /// along z (-62.42 to -60.82).
        /// </summary>
        void ProcessCheckpoint4()
        {
                this.ProcessCheckpoint3();
                this.Sundial();

                GameObject player = GameObject.Find("Player");
                player.transform.position = new Vector3(88.01f, 7.188f, -60.82f);
                player.transform.rotation = new Quaternion(0f, 0.4f, 0f, 0.9f);
        }


        /// <summary>
        /// Adds the electrical gate and the spinner barrels. Loading checkpoint 5 runs the bodies
        /// of ProcessCheckpoint1 through 4, innermost first, then Gate, Spinners and the narration
        /// removal. It finally sets the player to (65.55, 6.53, -99.22), the last of five position
        /// writes.
        /// </summary>
        void ProcessCheckpoint5()
        {
                this.ProcessCheckpoint4();
                this.Gate();
                this.Spinners();
                this.Prologue_NarrationExcerpt2();

                GameObject player = GameObject.Find("Player");
                player.transform.position = new Vector3(65.55f, 6.53f, -99.22f);
                player.transform.rotation = new Quaternion(0f, 1f, 0f, -0.1f);
        }


        /// <summary>
        /// Adds the first bridge, and removes the child-laughing trigger and the swing's sound
        /// components.
        /// </summary>
        void ProcessCheckpoint6()
        {
                this.ProcessCheckpoint5();
                this.Bridge();
                this.Prologue_NarrationExcerpt3();
                this.Prologue_DeleteChildLaughingTrigger();

                GameObject player = GameObject.Find("Player");
                player.transform.position = new Vector3(58.86f, 7.91f, -100.74f);
                player.transform.rotation = new Quaternion(0f, 1f, 0f, -0.3f);

        }


        /// <summary>
        /// Adds the first bird move, the second bridge, the beach camera track removal, the tunnel
        /// gate and lights, and the rock fall.
        /// </summary>
        void ProcessCheckpoint7()
        {
                this.ProcessCheckpoint6();
                this.BridgeBirdTrigger();
                this.Bridge2();
                this.FishermansBeach_CameraTrack();
                this.OpenTunnelGateAndTurnOnLights();
                this.FallingRocks();

                GameObject player = GameObject.Find("Player");
                player.transform.position = new Vector3(-6.77f, 4.78f, -44.92f);
                player.transform.rotation = new Quaternion(0f, 0.6f, 0f, -0.8f);
        }


        /// <summary>
        /// Adds the cave door parts, and removes the beach caption and the beach boy.
        /// </summary>
        void ProcessCheckpoint8()
        {
                this.ProcessCheckpoint7();
                this.FishermansBeach_MentalHealthCaption03();
                this.CaveDoor();
                this.DeleteFishermansBeachBoy();

                GameObject player = GameObject.Find("Player");
                player.transform.position = new Vector3(-76.92f, 5.41f, -28.15f);
                player.transform.rotation = new Quaternion(0f, 0.6f, 0f, -0.8f);
        }


        /// <summary>
        /// Adds the second generator, and removes the slope caption, the slope camera track and the
        /// cave cut scene.
        /// </summary>
        void ProcessCheckpoint9()
        {
                this.ProcessCheckpoint8();
                this.Generator2();
                this.MulligansSlope_MentalHealthCaption02();
                this.MulligansSlope_CameraTrack();
                this.CaveCutScene();

                GameObject player = GameObject.Find("Player");
                player.transform.position = new Vector3(50.02f, 11.21f, -128.95f);
                player.transform.rotation = new Quaternion(0f, 0.5f, 0f, -0.9f);
        }


        /// <summary>
        /// Adds the puzzle-gate pieces and removes narration excerpt 04.
        /// </summary>
        void ProcessCheckpoint10()
        {
                this.ProcessCheckpoint9();
                this.PuzzleGates();
                this.Prologue_NarrationExcerpt04();

                GameObject player = GameObject.Find("Player");
                player.transform.position = new Vector3(52.43f, 14.57f, -153.38f);
                player.transform.rotation = new Quaternion(0f, 1f, 0f, 0.3f);
        }


        /// <summary>
        /// Adds the removal of slope caption 04 and destroys the Checkpoint11 object; the demo
        /// destroys that same object directly.
        /// </summary>
        void ProcessCheckpoint11()
        {
                this.ProcessCheckpoint10();
                this.MulligansSlope_MentalHealthCaption04();
                this.MulligansSlopeCorpse();

                GameObject player = GameObject.Find("Player");
                player.transform.position = new Vector3(77.26f, 17.43f, -214.83f);
                player.transform.rotation = new Quaternion(0f, 0.9f, 0f, -0.4f);
        }


        /// <summary>
        /// Adds the tri-plinth puzzle, the well grave gate with the fourth generator, two strand
        /// camera-track removals, the narration 05 removal and the lighthouse boy removal.
        /// </summary>
        void ProcessCheckpoint12()
        {
                this.ProcessCheckpoint11();
                this.TriPuzzle();
                this.WellShallowGrave();
                this.OSullivansStrand_CameraTrack();
                this.OSullivansStrand_Lighthouse_CameraTrack();
                this.Prologue_NarrationExcerpt05();
                this.DeleteLighthouseBoy();


                GameObject player = GameObject.Find("Player");
                player.transform.position = new Vector3(82.787f, 9.055f, -261.48f);
                player.transform.rotation = new Quaternion(0f, 0.8f, 0f, 0.6f);
        }


        /// <summary>
        /// Adds the cave steps. The Checkpoint13 object is removed, the birds move to
        /// BirdTriggerPosition3 over the position checkpoint 7 set, and the tunnel cage is opened.
        /// </summary>
        void ProcessCheckpoint13()
        {
                this.ProcessCheckpoint12();
                
                this.TheCave();
                this.TheCaves_MentalHealthCaption05();
                this.TheCavesBirdTrigger();
                this.Prologue_NarrationExcerpt06();
                this.TunnelBuildingPuzzle();
                
                GameObject player = GameObject.Find("Player");
                player.transform.position = new Vector3(-27.07f, 5.167f, -233.51f);
                player.transform.rotation = new Quaternion(0f, 0.4f, 0f, -0.9f);
        }


        /// <summary>
        /// Adds the cog puzzle, and removes the tongue-location caption, narration 07, its camera
        /// track and the boy there.
        /// </summary>
        void ProcessCheckpoint14()
        {
                this.ProcessCheckpoint13();
                this.CogPuzzle();

                this.BlindFoxsTongue_MentalHealthCaption06();
                this.Prologue_NarrationExcerpt07();
                this.BlindFoxsTongue_CameraTrack();
                this.DeleteBlindFoxesBoy();
                GameObject player = GameObject.Find("Player");
                player.transform.position = new Vector3(-90.78f, 8.61f, -228.88f);
                player.transform.rotation = new Quaternion(0f, 0.8f, 0f, -0.5f);
        }



        /// <summary>
        /// Adds the dock camera-track removal and places the six candles of the heat fan puzzle.
        /// </summary>
        void ProcessCheckpoint15()
        {
                this.ProcessCheckpoint14();
                this.McKennasDock_CameraTrack();
                this.HeatFanPuzzle();

                GameObject player = GameObject.Find("Player");
                player.transform.position = new Vector3(-118.47f, 6.65f, -171.93f);
                player.transform.rotation = new Quaternion(0f, 0.2f, 0f, -1f);
        }


        /// <summary>
        /// Top of the chain, so it runs all sixteen levels of steps. Its bird trigger runs last of
        /// the three bird moves, so the birds end at BirdTriggerPosition2. It also completes the
        /// final puzzle and removes the raven, the remaining boys and their camera tracks.
        /// </summary>
        void ProcessCheckpoint16()
        {
                this.ProcessCheckpoint15();

                this.BrennansFollyBirdTrigger();
                this.BrennansFolly_MentalHealthCaption07();
                this.BrennansFolly();
                this.BrennansFollyCameraTrack();
                this.DeleteRavenCameraTrack();
                this.DeleteRaven();
                this.Prologue_NarrationExcerpt08();
                this.Prologue_NarrationExcerpt09();
                this.DeleteBrennansFollyBeachBoy();
                this.DeleteBrennanBeachBoyCameraTrack();
                this.DeleteBrennansFollyBenchBoy();

                GameObject player = GameObject.Find("Player");
                player.transform.position = new Vector3(-144.52f, 7.163f, -10.6f);
                player.transform.rotation = new Quaternion(0f, 0.9f, 0f, 0.4f);
        }
        #endregion

        #region PuSEQUENCER INTERACTION
        /// <summary>
        /// Marks the stick as owned in three places: the puzzle flag, the player animation flag and
        /// the visible hand model. It then removes the ground copy and its narration trigger from
        /// the scene.
        /// </summary>
        void WalkingStick()
        {
                WalkingStickPuzzle walkingStickPuzzleScript = GameObject.Find("WalkingStickPuzzle").GetComponent<WalkingStickPuzzle>();

                //so not hidden at start process and have no issues with RaycastingAndPicking code fixing back to visible
                walkingStickPuzzleScript.WalkingStickFound = true;

                PlayerAnimations playerAnimationsScript = GameObject.Find("Fisherman_Modified_02_ExportTest2@injured_walk_1").GetComponent<PlayerAnimations>();

                playerAnimationsScript.PlayerHasWalkingStick = true;

                //Unhide modelled stick - no UI item

                GameObject temp = GameObject.Find("WalkingStickHand");
                if (temp != null)
                {
                        temp.renderer.enabled = true;
                }

                //this function takes care of deleting both the boy, ground stick and setting collected to true when passing check point
                if (GameObject.Find("NarrationWalkingStick_Trigger")) GameObject.Destroy(GameObject.Find("NarrationWalkingStick_Trigger"));

                if (GameObject.Find("WalkingStickGround")) GameObject.Destroy(GameObject.Find("WalkingStickGround"));
        }



        /// <summary>
        /// Destroys the shed keys object if it exists, then sets OpenDoorBool on a freshly fetched
        /// Wood_Shed_Puzzle, the same component that is cached in _woodShedPuzzle.
        /// </summary>
        void ShedDoor()
        {
                if (GameObject.Find("Wood Shed Keys")) GameObject.Destroy(GameObject.Find("Wood Shed Keys"));

                Wood_Shed_Puzzle woodShedPuzzle = GameObject.Find("WoodShedPuzzle").GetComponent<Wood_Shed_Puzzle>();
                woodShedPuzzle.OpenDoorBool = true;
        }



        /// <summary>
        /// Removes the first jerry can from the scene and sets StartGeneratorBool. The inventory
        /// replay may already have set JerryCanFound on the same puzzle.
        /// </summary>
        void Generator()
        {
                if (GameObject.Find("Generator Jerry Can")) GameObject.Destroy(GameObject.Find("Generator Jerry Can"));

                Generator_Puzzle gene = GameObject.Find("GeneratorPuzzle").GetComponent<Generator_Puzzle>();
                gene.StartGeneratorBool = true;
        }



        /// <summary>
        /// Places the shadow catcher on its plinth directly, then records the result on two
        /// components on "OverlookPuzzle". The steps are: copy the plinth's pose, turn -60 degrees
        /// about the local up axis, lift 1.01 units and parent to the plinth. It then turns shadows
        /// on, sets the flags and the time, and removes both colliders.
        /// </summary>
        void Sundial()
        {
                //could get sextant from inventory but so much code neccessary to make changes.(re-parenting, breaking physics chain etc)
                GameObject Sundial = GameObject.Find("SundialShadowCatcher");
                GameObject SundialPlinth = GameObject.Find("SundialPlinth");
                // Position and rotation are copied before parenting. Setting transform.parent
                // keeps the world pose, so the catcher stays where it was put and then follows the
                // plinth.
                Sundial.transform.position = SundialPlinth.transform.position;
                Sundial.transform.rotation = SundialPlinth.transform.rotation;
                // Rotate with an axis and an angle works in the object's local space by default,
                // so this turns the catcher about its own up axis after it has taken the plinth's
                // rotation.
                Sundial.transform.Rotate(Vector3.up, -60f);
                Vector3 temp = Sundial.transform.position;
                // Worked example: a plinth at y = 7.00 puts the catcher at y = 8.01.
                temp.y = temp.y + 1.01f;//with cast shadows off need 1.01f
                Sundial.transform.position = temp;
                Sundial.transform.parent = SundialPlinth.transform;
                Sundial.renderer.castShadows = true;
                Sundial.renderer.receiveShadows = true;

                GameObject go = GameObject.Find("OverlookPuzzle");
                OverlookSculpture overlookSculptureScript = go.GetComponent<OverlookSculpture>();
                overlookSculptureScript.IsSextantAttachedToPlinth = true;//to prevent Codedependent code from breaking on larger checkpoints

                SundialPuzzle sundialScript = go.GetComponent<SundialPuzzle>();
                // The hour and minute are written before CheckCorrectSequence runs, so the check
                // evaluates these values rather than whatever the puzzle held before.
                sundialScript.SundialShadowCatcherPositionHour = 22;
                sundialScript.SundialShadowCatcherPositionMinute = 10;
                sundialScript.CheckCorrectSequence();//shadow can turn stick....

                // Removing the colliders means ray casts no longer hit either object once it is
                // placed.
                Destroy(Sundial.collider);
                Destroy(SundialPlinth.collider);
        }



        /// <summary>
        /// Sets the lever-pull and gate-open flags on the electrical box puzzle; nothing is moved
        /// here directly.
        /// </summary>
        void Gate()
        {//just open gate, current player position requires no gingering more sophisticated than that
                ElectricalBox1Puzzle electricalBox1Puzzle = GameObject.Find("ElectricBox1Puzzle").GetComponent<ElectricalBox1Puzzle>();

                electricalBox1Puzzle.PullLeaver = true;

                electricalBox1Puzzle.OpenGate = true;
        }



        /// <summary>
        /// Repeats one pattern for barrels 1 to 4. Each barrel N is snapped to SlotN's pose,
        /// parented there and has its shadows switched off, and SpinnerNInPlace is set. The whole
        /// puzzle is marked complete at the end.
        /// </summary>
        void Spinners()
        {
                GameObject Spinner1 = GameObject.Find("Spinner1");
                GameObject Slot1 = GameObject.Find("Slot1");
                Spinner_Puzzle spinner_Puzzle = GameObject.Find("SpinnerPuzzle").GetComponent<Spinner_Puzzle>();

                Spinner1.transform.position = Slot1.transform.position;
                Spinner1.transform.rotation = Slot1.transform.rotation;
                Spinner1.transform.parent = Slot1.transform;
                Spinner1.renderer.castShadows = false;
                Spinner1.renderer.receiveShadows = false;
                spinner_Puzzle.Spinner1InPlace = true;

                GameObject Spinner2 = GameObject.Find("Spinner2");
                // The Slot1 variable is reused for Slot2, Slot3 and Slot4, and it holds the slot
                // for whichever barrel is being placed.
                Slot1 = GameObject.Find("Slot2");
                Spinner2.transform.position = Slot1.transform.position;
                Spinner2.transform.rotation = Slot1.transform.rotation;
                Spinner2.transform.parent = Slot1.transform;
                Spinner2.renderer.castShadows = false;
                Spinner2.renderer.receiveShadows = false;
                spinner_Puzzle.Spinner2InPlace = true;

                GameObject Spinner3 = GameObject.Find("Spinner3");
                Slot1 = GameObject.Find("Slot3");
                Spinner3.transform.position = Slot1.transform.position;
                Spinner3.transform.rotation = Slot1.transform.rotation;
                Spinner3.transform.parent = Slot1.transform;
                Spinner3.renderer.castShadows = false;
                Spinner3.renderer.receiveShadows = false;
                spinner_Puzzle.Spinner3InPlace = true;

                GameObject Spinner4 = GameObject.Find("Spinner4");
                Slot1 = GameObject.Find("Slot4");
                Spinner4.transform.position = Slot1.transform.position;
                Spinner4.transform.rotation = Slot1.transform.rotation;
                Spinner4.transform.parent = Slot1.transform;
                Spinner4.renderer.castShadows = false;
                Spinner4.renderer.receiveShadows = false;
                spinner_Puzzle.Spinner4InPlace = true;

                // Set after all four InPlace flags, within the same call.
                spinner_Puzzle.PuzzleComplete = true;
        }



        /// <summary>
        /// Snaps the valve handle onto its base, parents it there, then sets LowerBridgeBool on the
        /// bridge puzzle. IsHandleFound may already be set by the inventory replay if the handle's
        /// record was collected but not in use.
        /// </summary>
        void Bridge()
        {
                GameObject valveHandleGO = GameObject.Find("ValveHandle");
                GameObject ValveHandleBase = GameObject.Find("ValveHandleBase");
                valveHandleGO.transform.position = ValveHandleBase.transform.position;
                valveHandleGO.transform.rotation = ValveHandleBase.transform.rotation;
                valveHandleGO.transform.parent = ValveHandleBase.transform;

                Bridge_A_Puzzle bridgeSequencer = GameObject.Find("BridgeAPuzzle").GetComponent<Bridge_A_Puzzle>();
                bridgeSequencer.LowerBridgeBool = true;
        }



        /// <summary>
        /// Puts the record on the turntable. It copies the turntable's pose, turns 90 degrees about
        /// the local left axis, lifts 0.04 units and parents the record. It then changes the layer,
        /// shader, collider, shadows and colour, and finally sets IsVinylRecordInPlace.
        /// </summary>
        void Gramaphone()
        {
                //Put music cylinder in place
                GameObject vinylRecordGO = GameObject.Find("VinylRecord Complete");
                GameObject vinylRecordParent = GameObject.Find("gramaphoneTurnTable");
                vinylRecordGO.transform.position = vinylRecordParent.transform.position;
                vinylRecordGO.transform.rotation = vinylRecordParent.transform.rotation;
                vinylRecordGO.transform.Rotate(Vector3.left, 90);
                Vector3 temp = vinylRecordGO.transform.position;
                temp.y = temp.y + 0.04f;
                vinylRecordGO.transform.position = temp;
                vinylRecordGO.transform.parent = vinylRecordParent.transform;

                // Layer 10 is also given to the second bridge handle, the cave door parts, the
                // gate pieces and the cogs when they are placed.
                vinylRecordGO.layer = 10;
                // Reading renderer.material gives this renderer its own material instance. The
                // shader and white colour changes therefore affect only this object, not other
                // objects sharing the original material.
                vinylRecordGO.renderer.material.shader = Shader.Find("Diffuse");
                Destroy(vinylRecordGO.collider);
                vinylRecordGO.renderer.castShadows = false;
                vinylRecordGO.renderer.receiveShadows = false;
                vinylRecordGO.renderer.material.color = Color.white;

                // The in-place flag is set last, after the record is fixed to the turntable and
                // its collider has been removed.
                _gramaphoneAPuzzleScript.IsVinylRecordInPlace = true;
        }



        /// <summary>
        /// Groups several prologue trigger removals into one call. Each helper it calls tests for
        /// its object first, so a missing object is skipped.
        /// </summary>
        void PrologueTriggers()
        {
                this.Prologue_BrokenGeneratorTrigger();
                this.Prologue_HermitsShackTrigger();
                this.Prologue_MentalHealthCaption01();
                this.Prologue_TheKeyShed();
                this.Prologue_TheOldOverlook();
                this.Prologue_TheOldWoodShed();
                this.Prologue_WelcomeToMontaguesMount();
                this.Prologue_NarrationExcerpt2();
                this.Prologue_TheOldWoodShed();
        }
        #endregion

        #region CHECKPOINT8 FUNCTIONS
        /// <summary>
        /// Moves the bird group's target to BirdTriggerPosition1 and removes BirdTrigger1.
        /// BirdsFollow in GlobalData is set false, while _birdsFollowBool on MyBirdFollow is set
        /// true; these are two separate values. Later bird triggers in the chain overwrite
        /// BirdsPosition, so this position only lasts for checkpoints 7 to 12.
        /// </summary>
        void BridgeBirdTrigger()
        {
                Transform BridgeBirdTriggerPosition = GameObject.Find("BirdTriggerPosition1").transform;

                MyBirdFollow myBirdFollowScript = GameObject.Find("BirdGroup").GetComponent<MyBirdFollow>();

                GlobalData.Instance.BirdsPosition = BridgeBirdTriggerPosition.position;

                GlobalData.Instance.BirdsFollow = false;// set to true in update() and set orientation..soar

                myBirdFollowScript._birdsFollowBool = true;

                if (GameObject.Find("BirdTrigger1")) GameObject.Destroy(GameObject.Find("BirdTrigger1"));

        }


        /// <summary>
        /// Fits the second bridge handle to its pivot and gives it the placed-part material setup
        /// with shadows on. It then sets IsHandleInPlace, starts the Bridge2_Rotator and marks the
        /// puzzle complete.
        /// </summary>
        void Bridge2()
        {
                GameObject go = GameObject.Find("Bridge2_Handle");
                GameObject HandlePivot = GameObject.Find("Bridge2HandlePivot");
                go.transform.position = HandlePivot.transform.position;
                go.transform.rotation = HandlePivot.transform.rotation;
                go.transform.parent = HandlePivot.transform;

                go.layer = 10;
                go.renderer.material.shader = Shader.Find("Bumped Specular");
                go.renderer.castShadows = true;
                go.renderer.receiveShadows = true;
                go.renderer.material.color = Color.white;

                _bridge2PuzzleScript.IsHandleInPlace = true;
                Bridge2_Rotator bridge2Rotator = GameObject.Find("Bridge2Puzzle").GetComponent<Bridge2_Rotator>();
                // Bridge2_Rotator is a separate component on "Bridge2Puzzle", fetched here rather
                // than cached.
                bridge2Rotator.Rotating = true;
                _bridge2PuzzleScript.PuzzleComplete = true;
        }


        /// <summary>
        /// Assembles the cave door mechanism. The thread and the broken oar are both put at the
        /// same fixed world point, given the same rotation and given the placed-part material
        /// setup. The oar is then parented to the thread so the two move together; the thread keeps
        /// its current parent.
        /// </summary>
        void CaveDoor()
        {
                _caveDoorPuzzleScript.IsThreadInPlace = true;

                GameObject WoodenThread = GameObject.Find("WoodenLifterThread");
                // A hard-coded world position, repeated for the oar below; both lines must change
                // together if the door moves in the scene.
                WoodenThread.transform.position = new Vector3(-77.96f, 6.36f, -26.38f);
                WoodenThread.transform.rotation = Quaternion.identity;
                WoodenThread.transform.RotateAround(Vector3.up, 90f);

                WoodenThread.layer = 10;
                WoodenThread.renderer.material.shader = Shader.Find("Bumped Specular");
                WoodenThread.renderer.castShadows = true;
                WoodenThread.renderer.receiveShadows = true;
                WoodenThread.renderer.material.color = Color.white;

                _caveDoorPuzzleScript.IsBrokenOarInPlace = true;

                GameObject BrokenOar = GameObject.Find("BrokenOar");
                BrokenOar.transform.position = new Vector3(-77.96f, 6.36f, -26.38f);
                BrokenOar.transform.rotation = Quaternion.identity;
                BrokenOar.transform.RotateAround(Vector3.up, 90f);
                // Parenting after the pose is set keeps the oar's world pose, so it sits on the
                // thread's point and then follows the thread.
                BrokenOar.transform.parent = GameObject.Find("WoodenLifterThread").transform;

                BrokenOar.layer = 10;
                BrokenOar.renderer.material.shader = Shader.Find("Bumped Specular");
                BrokenOar.renderer.castShadows = true;
                BrokenOar.renderer.receiveShadows = true;
                BrokenOar.renderer.material.color = Color.white;
        }


        /// <summary>
        /// Each short helper of this kind removes one named object if it exists. Because of the
        /// existence test, a call made after the object is gone does nothing.
        /// </summary>
        void DeleteFishermansBeachBoy()
        {
                if (GameObject.Find("Boy1_FishermansBeach")) GameObject.Destroy(GameObject.Find("Boy1_FishermansBeach"));
        }


        /// <summary>
        /// Sets the tunnel loop flag at checkpoint 7. TunnelBuildingPuzzle() sets it again at
        /// checkpoint 13, together with OpenCage.
        /// </summary>
        void OpenTunnelGateAndTurnOnLights()
        {
                _tunnelBuildingPuzzleScript.PressButtonMainLoop = true;//with this checked the sequencer does not need to run on checkpoint logic.
        }
        /// <summary>
        /// Runs the rock fall only while its trigger still exists: every entry in Rocks gets
        /// gravity switched on, then the trigger is destroyed. The rocks fall under physics from
        /// where they sit, so where they come to rest depends on the simulation, not on a fixed
        /// pose.
        /// </summary>
        void FallingRocks()
        {
                if (GameObject.Find("FallingRockTrigger"))
                {
                        RockFallls rockFallls = GameObject.Find("FallingRockTrigger").GetComponent<RockFallls>();

                        // If Rocks has no entries, the loop is skipped and the trigger is still
                        // destroyed.
                        for (int i = 0; i < rockFallls.Rocks.Length; i++)
                        {
                                rockFallls.Rocks[i].useGravity = true;
                        }
                        // The trigger is destroyed only inside the existence test. A later call
                        // therefore finds no trigger and leaves the rocks alone.
                        Destroy(GameObject.Find("FallingRockTrigger"));
                }
        }

        #endregion

        #region CHECKPOINT 10,11,12 FUNCTIONS

        /// <summary>
        /// Same pattern as Generator() for the second generator: remove "Generator Jerry Can 2" and
        /// start the generator.
        /// </summary>
        void Generator2()
        {
                if (GameObject.Find("Generator Jerry Can 2")) GameObject.Destroy(GameObject.Find("Generator Jerry Can 2"));

                Generator_Puzzle2 gene = GameObject.Find("GeneratorPuzzle2").GetComponent<Generator_Puzzle2>();
                gene.StartGeneratorBool = true;
        }


        /// <summary>
        /// Places all four gate pieces on "PuzzleGatePlinth_Top", using the same parent and pose
        /// for each. Each piece gets shadows off and the placed-part material setup, and its
        /// InPlace flag is set.
        /// </summary>
        void PuzzleGates()
        {
                #region PUT GATE KEYS IN THE PLACE LID PARENT
                GameObject go = GameObject.Find("PuzzleGatePieces_1");
                GameObject LidParent = GameObject.Find("PuzzleGatePlinth_Top");
                go.transform.position = LidParent.transform.position;
                go.transform.rotation = LidParent.transform.rotation;
                go.transform.parent = LidParent.transform;
                go.layer = 10;
                go.renderer.material.shader = Shader.Find("Bumped Specular");
                go.renderer.castShadows = false;
                go.renderer.receiveShadows = false;
                go.renderer.material.color = Color.white;
                _puzzleGatePuzzleScript.IsPiece1InPlace = true;

                // Each piece takes the lid's exact position and rotation; no offset per piece is
                // applied.
                go = GameObject.Find("PuzzleGatePieces_2");
                go.transform.position = LidParent.transform.position;
                go.transform.rotation = LidParent.transform.rotation;
                go.transform.parent = LidParent.transform;
                go.layer = 10;
                go.renderer.material.shader = Shader.Find("Bumped Specular");
                go.renderer.castShadows = false;
                go.renderer.receiveShadows = false;
                go.renderer.material.color = Color.white;
                _puzzleGatePuzzleScript.IsPiece2InPlace = true;

                go = GameObject.Find("PuzzleGatePieces_3");
                go.transform.position = LidParent.transform.position;
                go.transform.rotation = LidParent.transform.rotation;
                go.transform.parent = LidParent.transform;
                go.layer = 10;
                go.renderer.material.shader = Shader.Find("Bumped Specular");
                go.renderer.castShadows = false;
                go.renderer.receiveShadows = false;
                go.renderer.material.color = Color.white;
                _puzzleGatePuzzleScript.IsPiece3InPlace = true;

                go = GameObject.Find("PuzzleGatePieces_4");
                go.transform.position = LidParent.transform.position;
                go.transform.rotation = LidParent.transform.rotation;
                go.transform.parent = LidParent.transform;
                go.layer = 10;
                go.renderer.material.shader = Shader.Find("Bumped Specular");
                go.renderer.castShadows = false;
                go.renderer.receiveShadows = false;
                go.renderer.material.color = Color.white;
                _puzzleGatePuzzleScript.IsPiece4InPlace = true;
                #endregion
        }


        /// <summary>
        /// Destroys the object named Checkpoint11; the demo removes the same object inline.
        /// </summary>
        void MulligansSlopeCorpse()
        {
                if (GameObject.Find("Checkpoint11")) GameObject.Destroy(GameObject.Find("Checkpoint11"));
        }


        /// <summary>
        /// Marks all three plinths aligned and the puzzle complete without turning any plinth
        /// object; only flags on the TriPuzzle component change.
        /// </summary>
        void TriPuzzle()
        {

                TriPuzzle triPuzzle = GameObject.Find("TriPuzzle").GetComponent<TriPuzzle>();
                triPuzzle.Plinth1Aligned = true;
                triPuzzle.Plinth2Aligned = true;
                triPuzzle.Plinth3Aligned = true;
                triPuzzle.PuzzleComplete = true;
        }


        /// <summary>
        /// Forces the well grave sequence to its end state by setting every stage flag at once: the
        /// fourth generator started, then key, lock, gate, plinth lid, handle and the puzzle lids.
        /// It uses only cached components, so CacheExternalScripts must have found
        /// "GeneratorPuzzle4" and "WellPuzzle".
        /// </summary>
        void WellShallowGrave()
        {
                _generatorPuzzle4.StartGeneratorBool = true;
                _wellShallowGraveGateScript.IsGeneratorStarted = true;
                _wellShallowGraveGateScript.IsKeyFound = true;
                _wellShallowGraveGateScript.IsLockOpen = true;
                _wellShallowGraveGateScript.OpenGate = true;
                _wellShallowGraveGateScript.OpenPlinthLid = true;
                _wellShallowGraveGateScript.MovePlinthHandle = true;
                _wellShallowGraveGateScript.OpenPlinthPuzzleLids = true;
        }
        /// <summary>
        /// Removes the breathing lighthouse object; ProcessCheckpoint12 calls this.
        /// </summary>
        void DeleteLighthouseBoy()
        {
                if (GameObject.Find("breathing_Lighthouse")) GameObject.Destroy(GameObject.Find("breathing_Lighthouse"));
        }


        #endregion

        #region CHECKPOINT 13,14,15 FUNCTIONS
        /// <summary>
        /// Removes the object named Checkpoint13; both ProcessCheckpoint13 and the demo call this.
        /// </summary>
        void TheCave()
        {
                if (GameObject.Find("Checkpoint13")) GameObject.Destroy(GameObject.Find("Checkpoint13"));
        }


        /// <summary>
        /// Same steps as BridgeBirdTrigger, using BirdTriggerPosition3 and BirdTrigger3. The
        /// Destroy line has no existence test, so BirdTrigger3 must be active when this runs.
        /// </summary>
        void TheCavesBirdTrigger()
        {
                Transform BirdTriggerPosition = GameObject.Find("BirdTriggerPosition3").transform;

                MyBirdFollow myBirdFollowScript = GameObject.Find("BirdGroup").GetComponent<MyBirdFollow>();

                GlobalData.Instance.BirdsPosition = BirdTriggerPosition.position;

                GlobalData.Instance.BirdsFollow = false;// set to true in update() and set orientation..soar

                myBirdFollowScript._birdsFollowBool = true;

                GameObject.Destroy(GameObject.Find("BirdTrigger3").gameObject);
        }

        /// <summary>
        /// Opens the cage and sets the main loop flag; OpenTunnelGateAndTurnOnLights already set
        /// the loop flag earlier in the same chain.
        /// </summary>
        void TunnelBuildingPuzzle()
        {
                _tunnelBuildingPuzzleScript.OpenCage = true;
                _tunnelBuildingPuzzleScript.PressButtonMainLoop = true;
        }

        /// <summary>
        /// Seats the three cogs on their pivots, then sets the handle flag and both lid flags. For
        /// each cog it copies the pivot's pose, parents the cog to it, and replaces the world
        /// rotation with a fixed angle about Y. It then sets layer 10 and the cog's InPlace flag,
        /// and removes the cog's collider if it has one.
        /// </summary>
        void CogPuzzle()
        {
                GameObject go = GameObject.Find("CogPuzzle_Cog1");
                GameObject pivot = GameObject.Find("CogPuzzle_Cog1_Pivot");
                go.transform.position = pivot.transform.position;
                go.transform.rotation = pivot.transform.rotation;
                go.transform.parent = pivot.transform;
                // This overwrites the rotation copied from the pivot just before parenting. Only
                // the position copy survives from that step, and the cog ends up facing this fixed
                // world Y angle whatever the pivot's rotation.
                go.transform.rotation = Quaternion.Euler(0f, 288.0910f, 0f);
                go.layer = 10;
                _cogPuzzleScript.Cog1InPlace = true;
                // The test skips Destroy when the cog has no collider.
                if (go.collider) Destroy(go.collider);

                go = GameObject.Find("CogPuzzle_Cog2");
                pivot = GameObject.Find("CogPuzzle_Cog2_Pivot");
                go.transform.position = pivot.transform.position;
                go.transform.rotation = pivot.transform.rotation;
                go.transform.parent = pivot.transform;
                go.transform.rotation = Quaternion.Euler(0f, 190.2579f, 0f);
                go.layer = 10;
                _cogPuzzleScript.Cog2InPlace = true;
                if (go.collider) Destroy(go.collider);

                go = GameObject.Find("CogPuzzle_Cog3");
                pivot = GameObject.Find("CogPuzzle_Cog3_Pivot");
                go.transform.position = pivot.transform.position;
                go.transform.rotation = pivot.transform.rotation;
                go.transform.parent = pivot.transform;
                go.transform.rotation = Quaternion.Euler(0f, 123.3069f, 0f);
                go.layer = 10;
                _cogPuzzleScript.Cog3InPlace = true;
                if (go.collider) Destroy(go.collider);

                // These three flags are set after all three cogs are in place.
                _cogPuzzleScript.MoveHandle = true;
                _cogPuzzleScript.RaiseTheLid = true;
                _cogPuzzleScript.RaiseTheStoreLid = true;
        }

        /// <summary>
        /// Removes the boy at the tongue location and the TrackToObjectTrigger object, each only if
        /// present.
        /// </summary>
        void DeleteBlindFoxesBoy()
        {
                if (GameObject.Find("Boy1_BlindFoxesTongue"))
                {
                        Destroy(GameObject.Find("Boy1_BlindFoxesTongue"));
                }

                if (GameObject.Find("TrackToObjectTrigger"))
                {
                        Destroy(GameObject.Find("TrackToObjectTrigger"));
                }
        }


        /// <summary>
        /// Puts candles 1 to 6 into HeatFanCandleHolder1 to 6 by copying each holder's pose and
        /// parenting the candle, then sets each IsCandleN_InPlace. Unlike the other placement
        /// helpers, it leaves layer, material and colliders unchanged.
        /// </summary>
        void HeatFanPuzzle()
        {
                GameObject go = GameObject.Find("Candle1");
                GameObject holder = GameObject.Find("HeatFanCandleHolder1");
                go.transform.position = holder.transform.position;
                go.transform.rotation = holder.transform.rotation;
                go.transform.parent = holder.transform;
                _heatFanPuzzleScript.IsCandle1_InPlace = true;

                go = GameObject.Find("Candle2");
                holder = GameObject.Find("HeatFanCandleHolder2");
                go.transform.position = holder.transform.position;
                go.transform.rotation = holder.transform.rotation;
                go.transform.parent = holder.transform;
                _heatFanPuzzleScript.IsCandle2_InPlace = true;

                go = GameObject.Find("Candle3");
                holder = GameObject.Find("HeatFanCandleHolder3");
                go.transform.position = holder.transform.position;
                go.transform.rotation = holder.transform.rotation;
                go.transform.parent = holder.transform;
                _heatFanPuzzleScript.IsCandle3_InPlace = true;

                go = GameObject.Find("Candle4");
                holder = GameObject.Find("HeatFanCandleHolder4");
                go.transform.position = holder.transform.position;
                go.transform.rotation = holder.transform.rotation;
                go.transform.parent = holder.transform;
                _heatFanPuzzleScript.IsCandle4_InPlace = true;

                go = GameObject.Find("Candle5");
                holder = GameObject.Find("HeatFanCandleHolder5");
                go.transform.position = holder.transform.position;
                go.transform.rotation = holder.transform.rotation;
                go.transform.parent = holder.transform;
                _heatFanPuzzleScript.IsCandle5_InPlace = true;

                go = GameObject.Find("Candle6");
                holder = GameObject.Find("HeatFanCandleHolder6");
                go.transform.position = holder.transform.position;
                go.transform.rotation = holder.transform.rotation;
                go.transform.parent = holder.transform;
                _heatFanPuzzleScript.IsCandle6_InPlace = true;
        }

        #endregion

        #region CHECKPOINT 16+
        /// <summary>
        /// Puts the final puzzle in its solved state. It presses the sign, raises the stone store
        /// lid, removes both keys from the scene and marks them used. It then unlocks the gate,
        /// completes the semaphore case and the main puzzle, and raises the semaphore case lid.
        /// </summary>
        void BrennansFolly()
        {
                _brennansFollyPuzzleScript.SignPressed = true;

                StoneStore signStoneStore = GameObject.Find("StoneStoreLid").GetComponent<StoneStore>();
                // RaiseTheLid is set only while LidUp is false, so a lid that is already up is not
                // asked to rise again. The semaphore case lid further down uses the same test.
                if (!signStoneStore.LidUp) signStoneStore.RaiseTheLid = true;


                if (GameObject.Find("Key2")) GameObject.Destroy(GameObject.Find("Key2"));

                if (GameObject.Find("Key1")) GameObject.Destroy(GameObject.Find("Key1"));

                // The used flags are set after the key objects are destroyed. The found flags may
                // already be true from the inventory replay of "Key1" and "Key2".
                _brennansFollyPuzzleScript.SemaphoreCase_Key2_Used = true;

                _brennansFollyPuzzleScript.GateKey_Key1_Used = true;

                _brennansFollyPuzzleScript.GateUnLocked = true;

                SemaphoreCase semaphoreCaseScript = GameObject.Find("SemaphoreCase").GetComponent<SemaphoreCase>();
                semaphoreCaseScript.PuzzleComplete = true;//put in semaphorecase not brennansfolly to keep checkpointsequencescript functions in script files. Must remember to have both versions of fucntions in all files that use all puzzle keys
                _brennansFollyPuzzleScript.PuzzleComplete = true;

                // The semaphore lid is raised last, after PuzzleComplete has been set on both
                // scripts.
                if (!semaphoreCaseScript.LidUp) semaphoreCaseScript.RaiseTheLid = true;
        }


        /// <summary>
        /// Same steps as the other bird triggers, using BirdTriggerPosition2 and BirdTrigger2.
        /// Within ProcessCheckpoint16 it runs after the bridge and cave triggers, so BirdsPosition
        /// ends at BirdTriggerPosition2. The Destroy line has no existence test, so BirdTrigger2
        /// must be active.
        /// </summary>
        void BrennansFollyBirdTrigger()
        {
                Transform BirdTriggerPosition = GameObject.Find("BirdTriggerPosition2").transform;

                MyBirdFollow myBirdFollowScript = GameObject.Find("BirdGroup").GetComponent<MyBirdFollow>();

                GlobalData.Instance.BirdsPosition = BirdTriggerPosition.position;

                GlobalData.Instance.BirdsFollow = false;// set to true in update() and set orientation..soar

                myBirdFollowScript._birdsFollowBool = true;

                GameObject.Destroy(GameObject.Find("BirdTrigger2").gameObject);
        }
        /// <summary>
        /// Destroying a GameObject also destroys its children, so removing the crawling pivot
        /// removes everything parented under it.
        /// </summary>
        void DeleteBrennansFollyBeachBoy()
        {
                if (GameObject.Find("BoyCrawlingPivot")) GameObject.Destroy(GameObject.Find("BoyCrawlingPivot"));
        }

        /// <summary>
        /// Removes only the raven's camera track; DeleteRaven removes the raven pivot separately.
        /// </summary>
        void DeleteRavenCameraTrack()
        {
                if (GameObject.Find("CameraTrack - Brennans Raven")) GameObject.Destroy(GameObject.Find("CameraTrack - Brennans Raven"));
        }


        void DeleteBrennanBeachBoyCameraTrack()
        {
                if (GameObject.Find("CameraTrack - Brennans Beach Boy")) GameObject.Destroy(GameObject.Find("CameraTrack - Brennans Beach Boy"));
        }


        void DeleteRaven()
        {
                if (GameObject.Find("Raven_Pivot")) GameObject.Destroy(GameObject.Find("Raven_Pivot"));
        }



        void DeleteBrennansFollyBenchBoy()
        {
                if (GameObject.Find("Boy01_BrennansBench")) GameObject.Destroy(GameObject.Find("Boy01_BrennansBench"));
        }


        #endregion


        #region DELETE PROLOGUE TRIGGERS
        /// <summary>
        /// Every helper in this region follows one pattern: look up a named trigger, caption, text
        /// or camera-track object and destroy it if it exists. The cumulative chain and the demo
        /// both call some helpers more than once; a repeated call either finds nothing or repeats
        /// the Destroy request.
        /// </summary>
        void Prologue_BrokenGeneratorTrigger()
        {
                if (GameObject.Find("Broken Generator")) GameObject.Destroy(GameObject.Find("Broken Generator"));
        }


        void Prologue_HermitsShackTrigger()
        {
                // Removes both the shack trigger and the starting-gate camera track in one call.
                if (GameObject.Find("HermitsShack")) GameObject.Destroy(GameObject.Find("HermitsShack"));

                if (GameObject.Find("CameraTrack - Starting Gate")) GameObject.Destroy(GameObject.Find("CameraTrack - Starting Gate"));
        }


        void Prologue_MentalHealthCaption01()
        {
                if (GameObject.Find("MentalHealthCaption01")) GameObject.Destroy(GameObject.Find("MentalHealthCaption01"));
        }


        /// <summary>
        /// Besides the trigger, removes the PlayRepeatWithDelay script and the AudioSource from
        /// "Swing" while leaving the swing object itself. "Swing" must exist, because its
        /// components are read without an existence test. Each component is then destroyed only if
        /// present.
        /// </summary>
        void Prologue_DeleteChildLaughingTrigger()
        {
                //private code; goes through a PlayRepeat Delay Script; wont have a reference elsewhere. This is redundant at this point in the game
                // and only getting saved because I cant get it to destroy all sound files and code when playing through at the moment.
                if (GameObject.Find("RemoveChildLaughing_Trigger")) GameObject.Destroy(GameObject.Find("RemoveChildLaughing_Trigger"));

                //But, take out the swing and its handler
                PlayRepeatWithDelay playRepeatWithDelayScript = GameObject.Find("Swing").GetComponent<PlayRepeatWithDelay>();

                AudioSource audioSourceScript = GameObject.Find("Swing").audio;

                if (playRepeatWithDelayScript) Destroy(playRepeatWithDelayScript);

                if (audioSourceScript) Destroy(audioSourceScript);
        }


        void MulligansSlope_MentalHealthCaption02()
        {
                if (GameObject.Find("MentalHealthCaption02")) GameObject.Destroy(GameObject.Find("MentalHealthCaption02"));
        }

        void FishermansBeach_MentalHealthCaption03()
        {
                if (GameObject.Find("MentalHealthCaption03")) GameObject.Destroy(GameObject.Find("MentalHealthCaption03"));
        }


        /// <summary>
        /// Each camera-track helper removes two objects: the location's text object and its camera
        /// track.
        /// </summary>
        void FishermansBeach_CameraTrack()
        {
                if (GameObject.Find("FishermansBeachText")) Destroy(GameObject.Find("FishermansBeachText"));
                if (GameObject.Find("CameraTrack - FishermansBeach Folly")) GameObject.Destroy(GameObject.Find("CameraTrack - FishermansBeach Folly"));
        }


        void MulligansSlope_CameraTrack()
        {
                if (GameObject.Find("MulligansSlopeText")) Destroy(GameObject.Find("MulligansSlopeText"));
                if (GameObject.Find("CameraTrack - MulligansSlope Folly")) GameObject.Destroy(GameObject.Find("CameraTrack - MulligansSlope Folly"));
        }


        void OSullivansStrand_CameraTrack()
        {
                if (GameObject.Find("OSullivansStrandText")) Destroy(GameObject.Find("OSullivansStrandText"));
                if (GameObject.Find("CameraTrack - OSullivans Strand")) GameObject.Destroy(GameObject.Find("CameraTrack - OSullivans Strand"));
        }

        void BlindFoxsTongue_CameraTrack()
        {
                if (GameObject.Find("BlindFoxsTongueText")) Destroy(GameObject.Find("BlindFoxsTongueText"));
                if (GameObject.Find("CameraTrack - BlindFoxs Tongue")) GameObject.Destroy(GameObject.Find("CameraTrack - BlindFoxs Tongue"));
        }

        void OSullivansStrand_Lighthouse_CameraTrack()
        {
                if (GameObject.Find("OSullivansStrandLighthouseText")) Destroy(GameObject.Find("OSullivansStrandLighthouseText"));

                if (GameObject.Find("CameraTrack - OSullivans Strand Lighthouse")) GameObject.Destroy(GameObject.Find("CameraTrack - OSullivans Strand Lighthouse"));
        }


        void MulligansSlope_MentalHealthCaption04()
        {
                if (GameObject.Find("MentalHealthCaption04")) GameObject.Destroy(GameObject.Find("MentalHealthCaption04"));
        }


        void TheCaves_MentalHealthCaption05()
        {
                if (GameObject.Find("MentalHealthCaption05")) GameObject.Destroy(GameObject.Find("MentalHealthCaption05"));
        }


        void BlindFoxsTongue_MentalHealthCaption06()
        {
                if (GameObject.Find("MentalHealthCaption06")) GameObject.Destroy(GameObject.Find("MentalHealthCaption06"));
        }


        void BrennansFolly_MentalHealthCaption07()
        {
                if (GameObject.Find("MentalHealthCaption07")) GameObject.Destroy(GameObject.Find("MentalHealthCaption07"));
        }


        void Prologue_TheKeyShed()
        {
                if (GameObject.Find("TheKeyShed")) GameObject.Destroy(GameObject.Find("TheKeyShed"));
        }


        void Prologue_TheOldOverlook()
        {
                if (GameObject.Find("TheOldOverlook")) GameObject.Destroy(GameObject.Find("TheOldOverlook"));
        }


        void Prologue_WelcomeToMontaguesMount()
        {
                if (GameObject.Find("Welcome to Montagues Mount")) GameObject.Destroy(GameObject.Find("Welcome to Montagues Mount"));
        }


        void Prologue_TheOldWoodShed()
        {
                if (GameObject.Find("TheOldWoodShed")) GameObject.Destroy(GameObject.Find("TheOldWoodShed"));
        }


        /// <summary>
        /// The excerpt objects use two-digit names, so the helper whose name ends in 2 removes
        /// "NarrationExcerpt02".
        /// </summary>
        void Prologue_NarrationExcerpt2()
        {
                if (GameObject.Find("NarrationExcerpt02")) GameObject.Destroy(GameObject.Find("NarrationExcerpt02"));
        }


        void Prologue_NarrationExcerpt3()
        {
                if (GameObject.Find("NarrationExcerpt03")) GameObject.Destroy(GameObject.Find("NarrationExcerpt03"));
        }


        void Prologue_NarrationExcerpt04()
        {
                if (GameObject.Find("NarrationExcerpt04")) GameObject.Destroy(GameObject.Find("NarrationExcerpt04"));
        }


        void Prologue_NarrationExcerpt05()
        {
                if (GameObject.Find("NarrationExcerpt05")) GameObject.Destroy(GameObject.Find("NarrationExcerpt05"));
        }


        void Prologue_NarrationExcerpt06()
        {
                if (GameObject.Find("NarrationExcerpt06")) GameObject.Destroy(GameObject.Find("NarrationExcerpt06"));
        }


        void Prologue_NarrationExcerpt07()
        {
                if (GameObject.Find("NarrationExcerpt07")) GameObject.Destroy(GameObject.Find("NarrationExcerpt07"));
        }


        void Prologue_NarrationExcerpt08()
        {
                if (GameObject.Find("NarrationExcerpt08")) GameObject.Destroy(GameObject.Find("NarrationExcerpt08"));
        }

        void Prologue_NarrationExcerpt09()
        {
                if (GameObject.Find("NarrationExcerpt09")) GameObject.Destroy(GameObject.Find("NarrationExcerpt09"));
        }


        void Prologue_NarrationExcerpt11()
        {
                if (GameObject.Find("NarrationExcerpt11")) GameObject.Destroy(GameObject.Find("NarrationExcerpt11"));
        }

        void Prologue_NarrationExcerpt12()
        {
                if (GameObject.Find("NarrationExcerpt12")) GameObject.Destroy(GameObject.Find("NarrationExcerpt12"));
        }


        void McKennasDock_CameraTrack()
        {
                if (GameObject.Find("McKennasDockText")) Destroy(GameObject.Find("McKennasDockText"));
                if (GameObject.Find("CameraTrack - McKennas Dock")) GameObject.Destroy(GameObject.Find("CameraTrack - McKennas Dock"));
        }


        void BrennansFollyCameraTrack()
        {
                if (GameObject.Find("BrennansFollyText")) Destroy(GameObject.Find("BrennansFollyText"));
                if (GameObject.Find("CameraTrack - Brennans Folly")) GameObject.Destroy(GameObject.Find("CameraTrack - Brennans Folly"));
        }

        /// <summary>
        /// Removes the two boy objects named here, each only if present.
        /// </summary>
        void BoyCutScene()
        {
                //delete boy and his eye slits
                if (GameObject.Find("Child01_CutScene")) GameObject.Destroy(GameObject.Find("Child01_CutScene"));

                //delete the boy and his eye slits that are carried over
                if (GameObject.Find("Boy01_v02_Animation_01")) GameObject.Destroy(GameObject.Find("Boy01_v02_Animation_01"));
        }

        /// <summary>
        /// Strips the opening sequence. It destroys the title object, disables the camera component
        /// on "Cutscene Camera" and destroys "__Cut Scenes". The camera object is used without an
        /// existence test, so it must be active.
        /// </summary>
        void DisableTitles()
        {
                if (GameObject.Find("Starting Titles")) GameObject.Destroy(GameObject.Find("Starting Titles"));

                //Disable starting titles canvas camera
                GameObject temp = GameObject.Find("Cutscene Camera");
                // Disabling the Camera component stops that camera rendering but keeps the object
                // in the scene.
                temp.camera.enabled = false;

                if (GameObject.Find("__Cut Scenes")) GameObject.Destroy(GameObject.Find("__Cut Scenes"));
        }

        #endregion

        #region Save/Load Game Data & Progress Data
        /// <summary>
        /// Removes each cross collectible whose CROSSN_FOUND flag is set in AchievementData, so
        /// found crosses are absent after loading. The 22 checks are independent: any mix of found
        /// and unfound crosses is handled, and a cross object that is already gone is skipped.
        /// </summary>
        void StBrigidsCrosses()
        {
                if (AchievementData.Instance.CROSS1_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_01")) GameObject.Destroy(GameObject.Find("StBrigidCross_01"));
                }

                if (AchievementData.Instance.CROSS2_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_02")) GameObject.Destroy(GameObject.Find("StBrigidCross_02"));
                }

                if (AchievementData.Instance.CROSS3_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_03")) GameObject.Destroy(GameObject.Find("StBrigidCross_03"));
                }

                if (AchievementData.Instance.CROSS4_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_04")) GameObject.Destroy(GameObject.Find("StBrigidCross_04"));
                }

                if (AchievementData.Instance.CROSS5_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_05")) GameObject.Destroy(GameObject.Find("StBrigidCross_05"));
                }

                if (AchievementData.Instance.CROSS6_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_06")) GameObject.Destroy(GameObject.Find("StBrigidCross_06"));
                }

                if (AchievementData.Instance.CROSS7_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_07")) GameObject.Destroy(GameObject.Find("StBrigidCross_07"));
                }


                if (AchievementData.Instance.CROSS8_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_08")) GameObject.Destroy(GameObject.Find("StBrigidCross_08"));
                }


                if (AchievementData.Instance.CROSS9_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_09")) GameObject.Destroy(GameObject.Find("StBrigidCross_09"));
                }


                if (AchievementData.Instance.CROSS10_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_10")) GameObject.Destroy(GameObject.Find("StBrigidCross_10"));
                }


                if (AchievementData.Instance.CROSS11_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_11")) GameObject.Destroy(GameObject.Find("StBrigidCross_11"));
                }


                if (AchievementData.Instance.CROSS12_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_12")) GameObject.Destroy(GameObject.Find("StBrigidCross_12"));
                }


                if (AchievementData.Instance.CROSS13_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_13")) GameObject.Destroy(GameObject.Find("StBrigidCross_13"));
                }


                if (AchievementData.Instance.CROSS14_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_14")) GameObject.Destroy(GameObject.Find("StBrigidCross_14"));
                }


                if (AchievementData.Instance.CROSS15_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_15")) GameObject.Destroy(GameObject.Find("StBrigidCross_15"));
                }


                if (AchievementData.Instance.CROSS16_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_16")) GameObject.Destroy(GameObject.Find("StBrigidCross_16"));
                }


                if (AchievementData.Instance.CROSS17_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_17")) GameObject.Destroy(GameObject.Find("StBrigidCross_17"));
                }


                if (AchievementData.Instance.CROSS18_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_18")) GameObject.Destroy(GameObject.Find("StBrigidCross_18"));
                }


                if (AchievementData.Instance.CROSS19_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_19")) GameObject.Destroy(GameObject.Find("StBrigidCross_19"));
                }


                if (AchievementData.Instance.CROSS20_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_20")) GameObject.Destroy(GameObject.Find("StBrigidCross_20"));
                }


                if (AchievementData.Instance.CROSS21_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_21")) GameObject.Destroy(GameObject.Find("StBrigidCross_21"));
                }


                if (AchievementData.Instance.CROSS22_FOUND)
                {
                        if (GameObject.Find("StBrigidCross_22")) GameObject.Destroy(GameObject.Find("StBrigidCross_22"));
                }
        }
        /// <summary>
        /// Same treatment for the five secret postcards, keyed on SECRET1_FOUND to SECRET5_FOUND.
        /// </summary>
        void Secrets()
        {

                if (AchievementData.Instance.SECRET1_FOUND)
                {
                        if (GameObject.Find("Secret1_Postcard")) GameObject.Destroy(GameObject.Find("Secret1_Postcard"));
                }

                if (AchievementData.Instance.SECRET2_FOUND)
                {
                        if (GameObject.Find("Secret2_Postcard")) GameObject.Destroy(GameObject.Find("Secret2_Postcard"));
                }

                if (AchievementData.Instance.SECRET3_FOUND)
                {
                        if (GameObject.Find("Secret3_Postcard")) GameObject.Destroy(GameObject.Find("Secret3_Postcard"));
                }

                if (AchievementData.Instance.SECRET4_FOUND)
                {
                        if (GameObject.Find("Secret4_Postcard")) GameObject.Destroy(GameObject.Find("Secret4_Postcard"));
                }

                if (AchievementData.Instance.SECRET5_FOUND)
                {
                        if (GameObject.Find("Secret5_Postcard")) GameObject.Destroy(GameObject.Find("Secret5_Postcard"));
                }
        }
        #endregion

        /// <summary>
        /// Removes the cave cut scene object; ProcessCheckpoint9 calls this.
        /// </summary>
        void CaveCutScene()
        {
                if (GameObject.Find("Cave_CutScene")) GameObject.Destroy(GameObject.Find("Cave_CutScene"));
        }

}
