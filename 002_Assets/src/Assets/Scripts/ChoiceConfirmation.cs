/*
 * Runs a two-button confirm or cancel dialog that guards requests such as quitting, returning to
 * the main menu, starting a new game, taking a checkpoint, or changing resolution or language.
 * Awake caches the dialog's child texts and textures. Start looks up the in-game state script if
 * the game logic object exists. SetConfirmationType then picks the request, hides or dims the
 * screen behind the dialog and fills in localized texts. Each frame Update highlights the selected
 * button and reads the mouse, analog stick, D-pad and two joystick buttons, which all share
 * _menuIndex (0 confirm, 1 cancel) and _menuCheckTimer; confirming runs the request's action,
 * cancelling re-shows what was hidden or dimmed, and either way the dialog destroys its own
 * GameObject.
 */
using UnityEngine;

// Handles behaviour if the player wants confirmation before proceeding
// with a request (quit, etc.)

public enum ConfirmationType
{
    /// <summary>
    /// The request kinds the dialog can guard. An enum field defaults to 0, so a dialog whose type
    /// is never set in the inspector or through SetConfirmationType behaves as QUIT_DESKTOP.
    /// </summary>
    QUIT_DESKTOP,
    QUIT_MAINMENU,
    GOTOMAINMENU_INGAME,
    NEWGAME,
    CHECKPOINT1,
    RESOLUTION,
    LANGUAGE
};

/// <summary>
/// Sits on the dialog's root GameObject and expects children named TitleText, ConfirmationText,
/// ConfirmButtonText, CancelButtonText, BackgroundPixel, ConfirmationButton and CancelButton. Every
/// confirm and cancel branch ends the dialog by destroying that root.
/// </summary>
public class ChoiceConfirmation : MonoBehaviour
{
    /// <summary>
    /// Selects the branch taken in SetConfirmationType and in every confirm and cancel path of
    /// Update. Set it through SetConfirmationType so that the matching screen changes and texts
    /// happen as well.
    /// </summary>
    public ConfirmationType ConfirmationType;
    public bool ShowConfirmation = true;

    private GUIText _titleText;
    private GUIText _confirmationText;
    private GUIText _confirmButtonText;
    private GUIText _cancelButtonText;
    private GUITexture _backgroundPixel;
    private GUITexture _confirmationButton;
    private GUITexture _cancelButton;
    /// <summary>
    /// Button tints set in Awake: grey for the unselected button and a dark red for the selected
    /// one. Both use the same alpha, so only the hue changes.
    /// </summary>
    private Color _normalColor;
    private Color _selectedColor;
    private Transform _transform;
    /// <summary>
    /// Kept in fields because SetConfirmationType deactivates these objects, and GameObject.Find
    /// does not return inactive objects, so the cancel paths could not look them up again.
    /// _videoSettings is assigned only for RESOLUTION and _gameSettings only for LANGUAGE.
    /// </summary>
    private GameObject _videoSettings;
    private GameObject _gameSettings;

    /// <summary>
    /// Selected button, where 0 is confirm and 1 is cancel. Controller moves clamp it to this
    /// range, and Update colours only these two values.
    /// </summary>
    public int _menuIndex;
    /// <summary>
    /// Seconds the stick or D-pad has been held since the last menu move. A move happens only while
    /// it is 0 or below, and it wraps back to 0 once it reaches 0.5.
    /// </summary>
    public float _menuCheckTimer;
    /// <summary>
    /// Filled in Start when a "__Game Logic" object exists. Only the mouse confirm path for
    /// GOTOMAINMENU_INGAME writes to it.
    /// </summary>
    public InGameStates _inGameStatesScript;

    private void Awake()
    {
        // Every child reference is cached here, so SetConfirmationType and Update depend on Awake
        // having run. FindChild returns null for a missing child, and the .guiText or .guiTexture
        // access that follows would then throw.
        _transform = gameObject.transform;
        _normalColor = new Color(0.5f, 0.5f, 0.5f, 0.28f);
        _selectedColor = new Color(0.25f, 0f, 0f, 0.28f);
        _titleText = _transform.FindChild("TitleText").guiText;
        _confirmationText = _transform.FindChild("ConfirmationText").guiText;
        _confirmButtonText = _transform.FindChild("ConfirmButtonText").guiText;
        _cancelButtonText = _transform.FindChild("CancelButtonText").guiText;
        _backgroundPixel = _transform.FindChild("BackgroundPixel").guiTexture;
        _confirmationButton = _transform.FindChild("ConfirmationButton").guiTexture;
        _cancelButton = _transform.FindChild("CancelButton").guiTexture;

        // Both buttons start unhighlighted. Update applies the selected colour on its first frame
        // from _menuIndex.
        _confirmationButton.color = _normalColor;
        _cancelButton.color = _normalColor;

        // With the default on cancel, an immediate controller confirm press backs out instead of
        // carrying out the request.
        _menuIndex = 1; // Start on cancel.
        _menuCheckTimer = 0;
    }

    private void Start()
    {
        // When no "__Game Logic" object is in the scene, the field keeps whatever the inspector
        // assigned.
        if (GameObject.Find("__Game Logic") != null)
        {
            _inGameStatesScript = GameObject.Find("__Game Logic").GetComponent<InGameStates>();
        }
    }

    /// <summary>
    /// Call after Awake to choose the request. It records the type, changes the screen behind the
    /// dialog for that type, and sets all four dialog texts from Localization.
    /// </summary>
    public void SetConfirmationType(ConfirmationType confirmationType)
    {
        ConfirmationType = confirmationType;

        // Moves all seven cached dialog parts onto layer 12 and disables the four pause-menu
        // elements found by name. The cancel paths in Update enable the same four again.
        if (ConfirmationType == ConfirmationType.QUIT_DESKTOP)
        {
            // Text
            _titleText.gameObject.layer = 12;
            _confirmationText.gameObject.layer = 12;
            _confirmButtonText.gameObject.layer = 12;
            _cancelButtonText.gameObject.layer = 12;

            // Buttons
            _confirmationButton.gameObject.layer = 12;
            _cancelButton.gameObject.layer = 12;

            // Background
            _backgroundPixel.gameObject.layer = 12;

            // Hide all
            var exitToMainMenuText = GameObject.Find("Exit to Main Menu").guiText;
            // Only the components are disabled and their GameObjects stay active. That lets
            // GameObject.Find locate them again when a cancel path turns them back on.
            var montaguesMountTextOnly = GameObject.Find("MontaguesMountTextOnly").guiTexture;
            var quitText = GameObject.Find("Quit").guiText;
            var resumeGameText = GameObject.Find("Resume Game").guiText;
            exitToMainMenuText.enabled = false;
            montaguesMountTextOnly.enabled = false;
            quitText.enabled = false;
            resumeGameText.enabled = false;

            _titleText.text = Localization.getPlease_Confirm_Your_Choice();
            _confirmationText.text = Localization.getAre_You_Sure_You_Want_To_Quit();
            _confirmButtonText.text = Localization.getQuit();
            _cancelButtonText.text = Localization.getCancel();
        }
        else if (ConfirmationType == ConfirmationType.QUIT_MAINMENU)
        {
            // Hide all
            GUITexture backgroundIslandTexture = GameObject.Find("Background Island").guiTexture;
            // Disables the five title-screen textures so that only the dialog shows. Cancel
            // enables them again, while confirm leaves them off and hands the exit to MainMenu.
            GUITexture cloud1Texture = GameObject.Find("Cloud1").guiTexture;
            GUITexture cloud2Texture = GameObject.Find("Cloud2").guiTexture;
            GUITexture montaguesTexture = GameObject.Find("Montagues").guiTexture;
            GUITexture mountTexture = GameObject.Find("Mount").guiTexture;
            backgroundIslandTexture.enabled = false;
            cloud1Texture.enabled = false;
            cloud2Texture.enabled = false;
            montaguesTexture.enabled = false;
            mountTexture.enabled = false;

            _titleText.text = Localization.getPlease_Confirm_Your_Choice();
            _confirmationText.text = Localization.getAre_You_Sure_You_Want_To_Quit();
            _confirmButtonText.text = Localization.getQuit();
            _cancelButtonText.text = Localization.getCancel();
        }
        else if (ConfirmationType == ConfirmationType.GOTOMAINMENU_INGAME)
        {
            // Text
            _titleText.gameObject.layer = 12;
            // Same layer change and pause-menu hiding as QUIT_DESKTOP. Only the question and the
            // confirm label differ.
            _confirmationText.gameObject.layer = 12;
            _confirmButtonText.gameObject.layer = 12;
            _cancelButtonText.gameObject.layer = 12;

            // Buttons
            _confirmationButton.gameObject.layer = 12;
            _cancelButton.gameObject.layer = 12;

            // Background
            _backgroundPixel.gameObject.layer = 12;

            // Hide all
            var exitToMainMenuText = GameObject.Find("Exit to Main Menu").guiText;
            var montaguesMountTextOnly = GameObject.Find("MontaguesMountTextOnly").guiTexture;
            var quitText = GameObject.Find("Quit").guiText;
            var resumeGameText = GameObject.Find("Resume Game").guiText;
            exitToMainMenuText.enabled = false;
            montaguesMountTextOnly.enabled = false;
            quitText.enabled = false;
            resumeGameText.enabled = false;

            _titleText.text = Localization.getPlease_Confirm_Your_Choice();

            _confirmationText.text = Localization.getExit_To_Main_Menu();
            // For French, a fixed two-line string overwrites the localized question. Edits to the
            // Localization entry therefore do not appear in French.
            if (GlobalData.Instance.Language == Language.FRENCH)
            {
                _confirmationText.text = "Quitter pour aller au\nmenu principal\u00A0?"; // Use the 160 code for French spaces.
            }
            _confirmButtonText.text = Localization.getYes();
            _cancelButtonText.text = Localization.getCancel();
        }
        else if (ConfirmationType == ConfirmationType.NEWGAME)
        {
            // Unlike CHECKPOINT1, this type does not dim the tagged GUI elements here. The confirm
            // path dims them to alpha 0.08, and the cancel path sets them to 0.5.
            _titleText.text = Localization.getPlease_Confirm_Your_Choice();
            _confirmationText.text = Localization.getStart_A_New_Game();
            _confirmButtonText.text = Localization.getYes();
            _cancelButtonText.text = Localization.getCancel();
        }
        else if (ConfirmationType == ConfirmationType.CHECKPOINT1)
        {
            // Dims every object tagged GUIElements to alpha 0.08 behind the dialog. Cancel
            // restores alpha 0.5, while confirm leaves them dimmed. Each tagged object needs a
            // GUITexture, since .guiTexture is used without a check.
            GameObject[] gO = GameObject.FindGameObjectsWithTag("GUIElements");
            foreach (GameObject o in gO)
            {
                o.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.08f);
            }

            _titleText.text = Localization.getPlease_Confirm_Your_Choice();
            _confirmationText.text = Localization.getPlay_From_This_New_Checkpoint();
            _confirmButtonText.text = Localization.getYes();
            _cancelButtonText.text = Localization.getCancel();
        }
        else if (ConfirmationType == ConfirmationType.RESOLUTION)
        {
            // Find sees only active objects, so Video Settings must be active at this point. The
            // reference is kept for the cancel paths, which reactivate it; confirm reloads the
            // Settings scene instead.
            _videoSettings = GameObject.Find("Video Settings");
            _videoSettings.SetActive(false);

            _titleText.text = Localization.getPlease_Confirm_Your_Choice();
            _confirmationText.text = Localization.getPlease_Confirm_Resolution_Change();
            _confirmButtonText.text = Localization.getYes();
            _cancelButtonText.text = Localization.getCancel();
        }
        else if (ConfirmationType == ConfirmationType.LANGUAGE)
        {
            // Same pattern as RESOLUTION: Game Settings is hidden here, reactivated by cancel, and
            // replaced by a Settings scene reload on confirm.
            _gameSettings = GameObject.Find("Game Settings");
            _gameSettings.SetActive(false);

            _titleText.text = Localization.getPlease_Confirm_Your_Choice();
            _confirmationText.text = Localization.getPlease_Confirm_Language_Change();
            _confirmButtonText.text = Localization.getYes();
            _cancelButtonText.text = Localization.getCancel();
        }
    }

    /// <summary>
    /// Runs each frame in a fixed order: highlight the selected button, handle the mouse, move the
    /// selection from the stick and D-pad, then act on the controller confirm and cancel buttons.
    /// Destroy removes the object only after the current frame's updates, so the statements after
    /// each Destroy call still run in that frame.
    /// </summary>
    private void Update()
    {
        // Update color for menu indexing.
        if (_menuIndex == 0)
        {
            // The colours follow the _menuIndex left by the previous frame. A hover or controller
            // move that changes it later in this frame therefore shows on the next frame.
            _confirmationButton.color = _selectedColor;
            _cancelButton.color = _normalColor;
        }
        else if (_menuIndex == 1)
        {
            _cancelButton.color = _selectedColor;
            _confirmationButton.color = _normalColor;
        }
    
        // Hovering a button selects it, and a mouse release over it acts. Confirm is tested first,
        // so if the pointer is inside both rectangles, confirm wins.
        if (_confirmationButton.HitTest(Input.mousePosition))
        {
            _menuIndex = 0;

            // GetMouseButtonUp is true only on the frame the left button is released. A press that
            // starts on one button and is released over the other acts on the second.
            if (Input.GetMouseButtonUp(0) == true)
            {
                if (ConfirmationType == ConfirmationType.RESOLUTION)
                {
                    Destroy(gameObject);
                    // Applies the chosen resolution in full screen and reloads the Settings scene.
                    // This path does not reactivate Video Settings.
                    Debug.Log("Resolution Set: " + GlobalData.Instance.InGameResolution);
                    if (GlobalData.Instance.InGameResolution.width == 1280 && GlobalData.Instance.InGameResolution.height == 720)
                    {
                        if (Application.platform == RuntimePlatform.WindowsPlayer)
                        {
                            Screen.SetResolution(GlobalData.Instance.InGameResolution.width, GlobalData.Instance.InGameResolution.width, true);
                        }
                        else
                        {
                            Screen.SetResolution(GlobalData.Instance.InGameResolution.width, GlobalData.Instance.InGameResolution.height, true);
                        }
                    }
                    else
                    {
                        Screen.SetResolution(GlobalData.Instance.InGameResolution.width, GlobalData.Instance.InGameResolution.height, true);
                    }
                    Application.LoadLevel("Settings");
                }
                else if (ConfirmationType == ConfirmationType.LANGUAGE)
                {
                    Destroy(gameObject);
                    Debug.Log("Language Set: " + GlobalData.Instance.Language);
                    // The stored index is cast directly to Language, so it must match the enum's
                    // numeric values. The new language is then written by FileIO.WriteLanguage
                    // before the Settings scene reloads.
                    GlobalData.Instance.Language = (Language)GlobalData.Instance.LanguageIndex;
                    FileIO.WriteLanguage();
                    Application.LoadLevel("Settings");
                }
                else if (ConfirmationType == ConfirmationType.QUIT_MAINMENU)
                {
                    Destroy(gameObject);
                    // The local play-time counter is zeroed before the save call. The exit itself
                    // is left to the MainMenu component on "__Scene Logic", which is driven
                    // through its EndScene and _processEnd fields.
                    StatisticsData.Instance.TimePlayingSeconds_Local = 0;
                    FileIO.SaveQuitDataMenu();

                    MainMenu mMs = GameObject.Find("__Scene Logic").GetComponent<MainMenu>();
                    mMs.EndScene = Scene.Quit;
                    mMs._processEnd = true;
                }
                else if (ConfirmationType == ConfirmationType.NEWGAME)
                {
                    Destroy(gameObject);

                    // Dims the tagged GUI elements, then resets the checkpoint flags so that only
                    // CheckPoint0_Started is true and StartedACheckpoint is false. Loading is left
                    // to CheckpointsGUI, which is signalled through its LoadLevel flag.
                    GameObject[] gO = GameObject.FindGameObjectsWithTag("GUIElements");
                    foreach (GameObject o in gO)
                    {
                        o.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.08f);
                    }
                    // "__Scene Logic" must carry a CheckpointsGUI, or the LoadLevel assignment at
                    // the end throws after the flags have already been reset.
                    CheckpointsGUI chkptGUIScript = GameObject.Find("__Scene Logic").GetComponent<CheckpointsGUI>();

                    GlobalData.Instance.StartedACheckpoint = false;
                    GlobalData.Instance.CheckPoint0_Started = true;
                    GlobalData.Instance.CheckPoint1_Started = false;
                    GlobalData.Instance.CheckPoint2_Started = false;
                    GlobalData.Instance.CheckPoint3_Started = false;
                    GlobalData.Instance.CheckPoint4_Started = false;
                    GlobalData.Instance.CheckPoint5_Started = false;
                    GlobalData.Instance.CheckPoint6_Started = false;
                    GlobalData.Instance.CheckPoint7_Started = false;
                    GlobalData.Instance.CheckPoint8_Started = false;
                    GlobalData.Instance.CheckPoint9_Started = false;
                    GlobalData.Instance.CheckPoint10_Started = false;
                    GlobalData.Instance.CheckPoint11_Started = false;
                    GlobalData.Instance.CheckPoint12_Started = false;
                    GlobalData.Instance.CheckPoint13_Started = false;
                    GlobalData.Instance.CheckPoint14_Started = false;
                    GlobalData.Instance.CheckPoint15_Started = false;
                    GlobalData.Instance.CheckPoint16_Started = false;
                    chkptGUIScript.LoadLevel = true;
                }
                else if (ConfirmationType == ConfirmationType.CHECKPOINT1)
                {
                    // Confirming a checkpoint only closes the dialog. The tagged GUI elements stay
                    // at the 0.08 alpha set in SetConfirmationType.
                    Destroy(gameObject);
                }
                else if (ConfirmationType == ConfirmationType.QUIT_DESKTOP ||
                         ConfirmationType == ConfirmationType.GOTOMAINMENU_INGAME)
                {
                    Destroy(gameObject);

                    // Clears both the player's journal and the copy in GlobalData, resets
                    // Item.staticNumber to 0, and clears checkpoint flags 1 to 16, leaving
                    // CheckPoint0_Started as it was. This needs a "__Player Logic" object with a
                    // Journal.
                    Journal journal = GameObject.Find("__Player Logic").GetComponent<Journal>();
                    journal.ReturnJournal().Clear();
                    GlobalData.Instance.Journal.Clear();

                    Item.staticNumber = 0;
                    GlobalData.Instance.CheckPoint1_Started = false;
                    GlobalData.Instance.CheckPoint2_Started = false;
                    GlobalData.Instance.CheckPoint3_Started = false;
                    GlobalData.Instance.CheckPoint4_Started = false;
                    GlobalData.Instance.CheckPoint5_Started = false;
                    GlobalData.Instance.CheckPoint6_Started = false;
                    GlobalData.Instance.CheckPoint7_Started = false;
                    GlobalData.Instance.CheckPoint8_Started = false;
                    GlobalData.Instance.CheckPoint9_Started = false;
                    GlobalData.Instance.CheckPoint10_Started = false;
                    GlobalData.Instance.CheckPoint11_Started = false;
                    GlobalData.Instance.CheckPoint12_Started = false;
                    GlobalData.Instance.CheckPoint13_Started = false;
                    GlobalData.Instance.CheckPoint14_Started = false;
                    GlobalData.Instance.CheckPoint15_Started = false;
                    GlobalData.Instance.CheckPoint16_Started = false;

                    // Demo builds skip the save but still quit or return to the main menu.
                    if (!GlobalData.Instance.ThisBuildIsADemo)
                    {
                        FileIO.SaveQuitDataMenu();
                    }

                    if (ConfirmationType == ConfirmationType.QUIT_DESKTOP)
                    {
                        Application.Quit();
                    }

                    if (ConfirmationType == ConfirmationType.GOTOMAINMENU_INGAME)
                    {
                        // Before loading Main Menu, this path sets the game state to PLAYING
                        // through the reference found in Start.
                        _inGameStatesScript.CurrentGameState = InGameStates.GameState.PLAYING;
                        Application.LoadLevel("Main Menu");
                    }
                }
            }
        }
        else if (_cancelButton.HitTest(Input.mousePosition))
        {
            // A mouse cancel undoes the screen changes for the type: settings panels are
            // reactivated, hidden elements are enabled again, and tagged GUI elements go back to
            // alpha 0.5.
            _menuIndex = 1;

            if (Input.GetMouseButtonUp(0) == true)
            {
                if (ConfirmationType == ConfirmationType.RESOLUTION)
                {
                    Destroy(gameObject);
                    // _videoSettings is set only by the RESOLUTION branch of SetConfirmationType,
                    // so this relies on that call having happened.
                    _videoSettings.SetActive(true);
                }
                else if (ConfirmationType == ConfirmationType.LANGUAGE)
                {
                    Destroy(gameObject);
                    _gameSettings.SetActive(true);
                }
                else if (ConfirmationType == ConfirmationType.QUIT_MAINMENU)
                {
                    Destroy(gameObject);
                    // Back to Title
                    GUITexture backgroundIslandTexture = GameObject.Find("Background Island").guiTexture;
                    GUITexture cloud1Texture = GameObject.Find("Cloud1").guiTexture;
                    GUITexture cloud2Texture = GameObject.Find("Cloud2").guiTexture;
                    GUITexture montaguesTexture = GameObject.Find("Montagues").guiTexture;
                    GUITexture mountTexture = GameObject.Find("Mount").guiTexture;
                    backgroundIslandTexture.enabled = true;
                    cloud1Texture.enabled = true;
                    cloud2Texture.enabled = true;
                    montaguesTexture.enabled = true;
                    mountTexture.enabled = true;
                }
                else if (ConfirmationType == ConfirmationType.NEWGAME)
                {
                    Destroy(gameObject);

                    GameObject[] gO = GameObject.FindGameObjectsWithTag("GUIElements");
                    foreach (GameObject o in gO)
                    {
                        // Alpha 0.5 is the restored look for tagged GUI elements, against the 0.08
                        // used while they are dimmed.
                        o.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
                    }
                }
                else if (ConfirmationType == ConfirmationType.CHECKPOINT1)
                {
                    Destroy(gameObject);

                    GameObject[] gO = GameObject.FindGameObjectsWithTag("GUIElements");
                    foreach (GameObject o in gO)
                    {
                        o.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
                    }
                }
                else if (ConfirmationType == ConfirmationType.QUIT_DESKTOP)
                {
                    Destroy(gameObject);

                    // Re-enables the same four pause-menu elements that SetConfirmationType
                    // disabled. They can still be found because only their components were turned
                    // off.
                    var exitToMainMenuText = GameObject.Find("Exit to Main Menu").guiText;
                    var montaguesMountTextOnly = GameObject.Find("MontaguesMountTextOnly").guiTexture;
                    var quitText = GameObject.Find("Quit").guiText;
                    var resumeGameText = GameObject.Find("Resume Game").guiText;
                    exitToMainMenuText.enabled = true;
                    montaguesMountTextOnly.enabled = true;
                    quitText.enabled = true;
                    resumeGameText.enabled = true;
                }
                else if (ConfirmationType == ConfirmationType.GOTOMAINMENU_INGAME)
                {
                    Destroy(gameObject);

                    var exitToMainMenuText = GameObject.Find("Exit to Main Menu").guiText;
                    var montaguesMountTextOnly = GameObject.Find("MontaguesMountTextOnly").guiTexture;
                    var quitText = GameObject.Find("Quit").guiText;
                    var resumeGameText = GameObject.Find("Resume Game").guiText;
                    exitToMainMenuText.enabled = true;
                    montaguesMountTextOnly.enabled = true;
                    quitText.enabled = true;
                    resumeGameText.enabled = true;
                }
            }
        }

        // --- CONTROLLER INPUT ---

        Debug.Log("DPAD" + Input.GetAxis("DPAD LR") + " : Analoge " + Input.GetAxis("Horizontal"));

        // Controller - Drive Left.
        if (Input.GetAxis("Horizontal") <= -0.8F)
        {
            // Holding the stick far left moves the selection once, then waits. The first frame
            // with the timer at 0 moves; later frames add deltaTime until the timer reaches 0.5
            // and wraps to 0, and the next frame moves again. At 60 frames per second that is
            // roughly one move every 31 frames, about half a second.
            if (_menuCheckTimer <= 0.0F)
            {
                // Decrementing and then clamping keeps the index at 0 when confirm is already
                // selected.
                _menuIndex--;
                if (_menuIndex < 0)
                {
                    _menuIndex = 0;
                }
            }

            _menuCheckTimer += Time.deltaTime;
            if (_menuCheckTimer >= 0.5F)
            {
                _menuCheckTimer = 0.0F;
            }
        }

        // Controller - Stop.
        if (Input.GetAxis("Horizontal") <= -0.2F && Input.GetAxis("Horizontal") > -0.8F)
        {
            // A stick between -0.2 and -0.8 resets the timer, so the next full push moves at once.
            // A stick nearer the centre than 0.2 leaves the timer alone, so if it skips this band
            // within one frame, the next push waits for the timer to wrap.
            _menuCheckTimer = 0.0F;
        }

        // Controller - Drive Right.
        if (Input.GetAxis("Horizontal") >= 0.8F)
        {
            // Mirror of the left push. The clamp keeps the index at 1 when cancel is already
            // selected.
            if (_menuCheckTimer <= 0.0F)
            {
                _menuIndex++;
                if (_menuIndex > 1)
                {
                    _menuIndex = 1;
                }
            }

            _menuCheckTimer += Time.deltaTime;
            if (_menuCheckTimer >= 0.5F)
            {
                _menuCheckTimer = 0.0F;
            }
        }

        // Controller - Stop.
        if (Input.GetAxis("Horizontal") >= 0.2F && Input.GetAxis("Horizontal") < 0.8F)
        {
            // Easing off the right push resets the timer, so the next full push moves immediately.
            _menuCheckTimer = 0.0F;
        }

        // Controller DPAD - Drive Left.
        if (Input.GetAxis("DPAD LR") <= -0.3F)
        {
            // The D-pad uses lower thresholds: 0.3 to move, and 0.1 to 0.3 to reset. It shares
            // _menuCheckTimer with the stick, so holding both in one direction adds deltaTime
            // twice in a frame.
            if (_menuCheckTimer <= 0.0F)
            {
                _menuIndex--;
                if (_menuIndex < 0)
                {
                    _menuIndex = 0;
                }
            }

            _menuCheckTimer += Time.deltaTime;
            if (_menuCheckTimer >= 0.5F)
            {
                _menuCheckTimer = 0.0F;
            }
        }

        // Controller DPAD - Stop.
        if (Input.GetAxis("DPAD LR") <= -0.1F && Input.GetAxis("DPAD LR") > -0.3F)
        {
            // Resets the shared timer while the D-pad sits between -0.1 and -0.3.
            _menuCheckTimer = 0.0F;
        }

        // Controller DPAD - Drive Right.
        if (Input.GetAxis("DPAD LR") >= 0.3F)
        {
            if (_menuCheckTimer <= 0.0F)
            {
                _menuIndex++;
                if (_menuIndex > 1)
                {
                    _menuIndex = 1;
                }
            }

            _menuCheckTimer += Time.deltaTime;
            if (_menuCheckTimer >= 0.5F)
            {
                _menuCheckTimer = 0.0F;
            }
        }

        // Controller DPAD - Stop.
        if (Input.GetAxis("DPAD LR") >= 0.1F && Input.GetAxis("DPAD LR") < 0.3F)
        {
            // Resets the shared timer while the D-pad sits between 0.1 and 0.3.
            _menuCheckTimer = 0.0F;
        }

        // Confirm.
        if (Input.GetKeyUp(KeyCode.JoystickButton0))
        {
            // JoystickButton0 acts on the current selection, which a mouse hover may also have set
            // this frame. With selection 0 it runs the per-type confirm actions, much as the mouse
            // path does.
            if (_menuIndex == 0)
            {
                if (ConfirmationType == ConfirmationType.RESOLUTION)
                {
                    Destroy(gameObject);
                    Debug.Log("Resolution Set: " + GlobalData.Instance.InGameResolution);
                    Screen.SetResolution(GlobalData.Instance.InGameResolution.width, GlobalData.Instance.InGameResolution.height, true);
                    Application.LoadLevel("Settings");
                }
                else if (ConfirmationType == ConfirmationType.LANGUAGE)
                {
                    Destroy(gameObject);
                    Debug.Log("Language Set: " + GlobalData.Instance.Language);
                    // Same cast from LanguageIndex as the mouse path, so the index must line up
                    // with the Language enum's values.
                    GlobalData.Instance.Language = (Language)GlobalData.Instance.LanguageIndex;
                    FileIO.WriteLanguage();
                    Application.LoadLevel("Settings");
                }
                else if (ConfirmationType == ConfirmationType.QUIT_MAINMENU)
                {
                    Destroy(gameObject);
                    // As with the mouse path, the play-time counter is cleared before saving, and
                    // MainMenu is asked to end the scene.
                    StatisticsData.Instance.TimePlayingSeconds_Local = 0;
                    FileIO.SaveQuitDataMenu();

                    MainMenu mMs = GameObject.Find("__Scene Logic").GetComponent<MainMenu>();
                    mMs.EndScene = Scene.Quit;
                    mMs._processEnd = true;
                }
                else if (ConfirmationType == ConfirmationType.NEWGAME)
                {
                    Destroy(gameObject);

                    // Dims the tagged GUI elements and resets the checkpoint flags so that only
                    // CheckPoint0_Started stays true before CheckpointsGUI is signalled.
                    GameObject[] gO = GameObject.FindGameObjectsWithTag("GUIElements");
                    foreach (GameObject o in gO)
                    {
                        o.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.08f);
                    }
                    CheckpointsGUI chkptGUIScript = GameObject.Find("__Scene Logic").GetComponent<CheckpointsGUI>();

                    GlobalData.Instance.StartedACheckpoint = false;
                    GlobalData.Instance.CheckPoint0_Started = true;
                    GlobalData.Instance.CheckPoint1_Started = false;
                    GlobalData.Instance.CheckPoint2_Started = false;
                    GlobalData.Instance.CheckPoint3_Started = false;
                    GlobalData.Instance.CheckPoint4_Started = false;
                    GlobalData.Instance.CheckPoint5_Started = false;
                    GlobalData.Instance.CheckPoint6_Started = false;
                    GlobalData.Instance.CheckPoint7_Started = false;
                    GlobalData.Instance.CheckPoint8_Started = false;
                    GlobalData.Instance.CheckPoint9_Started = false;
                    GlobalData.Instance.CheckPoint10_Started = false;
                    GlobalData.Instance.CheckPoint11_Started = false;
                    GlobalData.Instance.CheckPoint12_Started = false;
                    GlobalData.Instance.CheckPoint13_Started = false;
                    GlobalData.Instance.CheckPoint14_Started = false;
                    GlobalData.Instance.CheckPoint15_Started = false;
                    GlobalData.Instance.CheckPoint16_Started = false;
                    chkptGUIScript.LoadLevel = true;
                }
                else if (ConfirmationType == ConfirmationType.CHECKPOINT1)
                {
                    Destroy(gameObject);
                }
                else if (ConfirmationType == ConfirmationType.QUIT_DESKTOP ||
                         ConfirmationType == ConfirmationType.GOTOMAINMENU_INGAME)
                {
                    Destroy(gameObject);

                    // Clears both journals, Item.staticNumber and checkpoint flags 1 to 16 before
                    // saving, as the mouse path does.
                    Journal journal = GameObject.Find("__Player Logic").GetComponent<Journal>();
                    journal.ReturnJournal().Clear();
                    GlobalData.Instance.Journal.Clear();

                    Item.staticNumber = 0;
                    GlobalData.Instance.CheckPoint1_Started = false;
                    GlobalData.Instance.CheckPoint2_Started = false;
                    GlobalData.Instance.CheckPoint3_Started = false;
                    GlobalData.Instance.CheckPoint4_Started = false;
                    GlobalData.Instance.CheckPoint5_Started = false;
                    GlobalData.Instance.CheckPoint6_Started = false;
                    GlobalData.Instance.CheckPoint7_Started = false;
                    GlobalData.Instance.CheckPoint8_Started = false;
                    GlobalData.Instance.CheckPoint9_Started = false;
                    GlobalData.Instance.CheckPoint10_Started = false;
                    GlobalData.Instance.CheckPoint11_Started = false;
                    GlobalData.Instance.CheckPoint12_Started = false;
                    GlobalData.Instance.CheckPoint13_Started = false;
                    GlobalData.Instance.CheckPoint14_Started = false;
                    GlobalData.Instance.CheckPoint15_Started = false;
                    GlobalData.Instance.CheckPoint16_Started = false;

                    // The save is skipped in demo builds. The quit or the menu load below still
                    // happens.
                    if (!GlobalData.Instance.ThisBuildIsADemo)
                    {
                        FileIO.SaveQuitDataMenu();
                    }

                    if (ConfirmationType == ConfirmationType.QUIT_DESKTOP)
                    {
                        Application.Quit();
                    }

                    if (ConfirmationType == ConfirmationType.GOTOMAINMENU_INGAME)
                    {
                        Application.LoadLevel("Main Menu");
                    }
                }
            }
            else if (_menuIndex == 1)
            {
                // With selection 1, the confirm button acts as cancel and restores the screen for
                // the type.
                if (ConfirmationType == ConfirmationType.RESOLUTION)
                {
                    Destroy(gameObject);
                    _videoSettings.SetActive(true);
                }
                else if (ConfirmationType == ConfirmationType.LANGUAGE)
                {
                    Destroy(gameObject);
                    _gameSettings.SetActive(true);
                }
                else if (ConfirmationType == ConfirmationType.QUIT_MAINMENU)
                {
                    // Re-enables the five title-screen textures that SetConfirmationType disabled
                    // for QUIT_MAINMENU.
                    Destroy(gameObject);
                    // Back to Title
                    GUITexture backgroundIslandTexture = GameObject.Find("Background Island").guiTexture;
                    GUITexture cloud1Texture = GameObject.Find("Cloud1").guiTexture;
                    GUITexture cloud2Texture = GameObject.Find("Cloud2").guiTexture;
                    GUITexture montaguesTexture = GameObject.Find("Montagues").guiTexture;
                    GUITexture mountTexture = GameObject.Find("Mount").guiTexture;
                    backgroundIslandTexture.enabled = true;
                    cloud1Texture.enabled = true;
                    cloud2Texture.enabled = true;
                    montaguesTexture.enabled = true;
                    mountTexture.enabled = true;
                }
                else if (ConfirmationType == ConfirmationType.NEWGAME)
                {
                    Destroy(gameObject);

                    GameObject[] gO = GameObject.FindGameObjectsWithTag("GUIElements");
                    // Apply new color.
                    foreach (GameObject o in gO)
                    {
                        o.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
                    }
                }
                else if (ConfirmationType == ConfirmationType.CHECKPOINT1)
                {
                    // Restores the tagged GUI elements from the 0.08 alpha set when the checkpoint
                    // dialog opened.
                    Destroy(gameObject);

                    GameObject[] gO = GameObject.FindGameObjectsWithTag("GUIElements");
                    // Apply new color.
                    foreach (GameObject o in gO)
                    {
                        o.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
                    }
                }
                else if (ConfirmationType == ConfirmationType.QUIT_DESKTOP)
                {
                    // Re-enables the four pause-menu elements hidden when the dialog opened.
                    Destroy(gameObject);

                    var exitToMainMenuText = GameObject.Find("Exit to Main Menu").guiText;
                    var montaguesMountTextOnly = GameObject.Find("MontaguesMountTextOnly").guiTexture;
                    var quitText = GameObject.Find("Quit").guiText;
                    var resumeGameText = GameObject.Find("Resume Game").guiText;
                    exitToMainMenuText.enabled = true;
                    montaguesMountTextOnly.enabled = true;
                    quitText.enabled = true;
                    resumeGameText.enabled = true;
                }
                else if (ConfirmationType == ConfirmationType.GOTOMAINMENU_INGAME)
                {
                    Destroy(gameObject);

                    var exitToMainMenuText = GameObject.Find("Exit to Main Menu").guiText;
                    var montaguesMountTextOnly = GameObject.Find("MontaguesMountTextOnly").guiTexture;
                    var quitText = GameObject.Find("Quit").guiText;
                    var resumeGameText = GameObject.Find("Resume Game").guiText;
                    exitToMainMenuText.enabled = true;
                    montaguesMountTextOnly.enabled = true;
                    quitText.enabled = true;
                    resumeGameText.enabled = true;
                }
            }
        }

        // Cancel.
        if (Input.GetKeyUp(KeyCode.JoystickButton1))
        {
            // JoystickButton1 cancels whatever the selection is, with the same per-type restoring
            // as a mouse cancel. It is checked after the confirm button, so a frame where both are
            // released runs both branches.
            if (ConfirmationType == ConfirmationType.RESOLUTION)
            {
                Destroy(gameObject);
                _videoSettings.SetActive(true);
            }
            else if (ConfirmationType == ConfirmationType.LANGUAGE)
            {
                Destroy(gameObject);
                _gameSettings.SetActive(true);
            }
            else if (ConfirmationType == ConfirmationType.QUIT_MAINMENU)
            {
                // Brings back the five title-screen textures hidden for QUIT_MAINMENU.
                Destroy(gameObject);
                // Back to Title
                GUITexture backgroundIslandTexture = GameObject.Find("Background Island").guiTexture;
                GUITexture cloud1Texture = GameObject.Find("Cloud1").guiTexture;
                GUITexture cloud2Texture = GameObject.Find("Cloud2").guiTexture;
                GUITexture montaguesTexture = GameObject.Find("Montagues").guiTexture;
                GUITexture mountTexture = GameObject.Find("Mount").guiTexture;
                backgroundIslandTexture.enabled = true;
                cloud1Texture.enabled = true;
                cloud2Texture.enabled = true;
                montaguesTexture.enabled = true;
                mountTexture.enabled = true;
            }
            else if (ConfirmationType == ConfirmationType.NEWGAME)
            {
                // Tagged GUI elements return to alpha 0.5. That is needed for NEWGAME only if a
                // dimming step ran, but it is applied regardless.
                Destroy(gameObject);

                GameObject[] gO = GameObject.FindGameObjectsWithTag("GUIElements");
                foreach (GameObject o in gO)
                {
                    o.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
                }
            }
            else if (ConfirmationType == ConfirmationType.CHECKPOINT1)
            {
                Destroy(gameObject);

                GameObject[] gO = GameObject.FindGameObjectsWithTag("GUIElements");
                foreach (GameObject o in gO)
                {
                    o.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
                }
            }
            else if (ConfirmationType == ConfirmationType.QUIT_DESKTOP)
            {
                // Re-enables the pause-menu elements for QUIT_DESKTOP. The dialog parts moved to
                // layer 12 are destroyed with the dialog, so they need no reset.
                Destroy(gameObject);

                var exitToMainMenuText = GameObject.Find("Exit to Main Menu").guiText;
                var montaguesMountTextOnly = GameObject.Find("MontaguesMountTextOnly").guiTexture;
                var quitText = GameObject.Find("Quit").guiText;
                var resumeGameText = GameObject.Find("Resume Game").guiText;
                exitToMainMenuText.enabled = true;
                montaguesMountTextOnly.enabled = true;
                quitText.enabled = true;
                resumeGameText.enabled = true;
            }
            else if (ConfirmationType == ConfirmationType.GOTOMAINMENU_INGAME)
            {
                // Same restoring as QUIT_DESKTOP, because both types hide the same four pause-menu
                // elements.
                Destroy(gameObject);

                var exitToMainMenuText = GameObject.Find("Exit to Main Menu").guiText;
                var montaguesMountTextOnly = GameObject.Find("MontaguesMountTextOnly").guiTexture;
                var quitText = GameObject.Find("Quit").guiText;
                var resumeGameText = GameObject.Find("Resume Game").guiText;
                exitToMainMenuText.enabled = true;
                montaguesMountTextOnly.enabled = true;
                quitText.enabled = true;
                resumeGameText.enabled = true;
            }
        }
    }
}
