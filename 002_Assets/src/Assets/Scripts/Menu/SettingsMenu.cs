/*
 * Drives a settings screen with Game, Video and Audio panels. Start fills the labels with
 * localized text and the current key bindings. Each frame, Update casts a ray from the mouse to
 * highlight and switch the left-hand menu entries and to react to clicks on SET buttons. OnGUI
 * then captures a new key for whichever binding is waiting. The resolution and language SET
 * buttons spawn a confirmation prefab, and its presence, found by object name, blocks further menu
 * clicks. Clicking Back sets Option and _processEnd, which makes Update start ProcessEndScene to
 * fade the visible panel out and load the main menu.
 */
using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Expects every public GameObject and renderer to be assigned in the inspector. Start, Update and
/// the fade coroutine use them directly, and many other labels are looked up by their exact scene
/// names.
/// </summary>
public class SettingsMenu : MonoBehaviour {

    /// <summary>
    /// Instantiated for resolution and language changes. It must carry a ChoiceConfirmation
    /// component, because the click handlers call SetConfirmationType on the result of GetComponent
    /// straight away.
    /// </summary>
    public GameObject GUIConfirmationPrefab;
    /// <summary>
    /// Shadow renderers under the four left menu labels. Update enables exactly one of them from
    /// _menuIndex to mark the hovered or chosen entry.
    /// </summary>
    public MeshRenderer BackQuitShadow;
    public MeshRenderer VideoShadow;
    public MeshRenderer AudioShadow;
    public MeshRenderer GameShadow;

    /// <summary>
    /// Set to Options.Back when Back is clicked and read by ProcessEndScene after the fade to
    /// decide whether to load the main menu. Start resets it to None.
    /// </summary>
    public Options Option;

    /// <summary>
    /// Current alpha of the blinking answer during key capture. It is shared by every binding, so a
    /// new capture continues the pulse from wherever the previous one stopped.
    /// </summary>
    private float _alpha = 1.0f;
    /// <summary>
    /// Direction of the pulse: true while _alpha falls toward 0.1, false while it rises back to 1.
    /// </summary>
    private bool _alphaDown = true;
    /// <summary>
    /// Raised by the Back click. Update starts ProcessEndScene while it is true, and the coroutine
    /// clears it immediately.
    /// </summary>
    private bool _processEnd;

    /// <summary>
    /// Root of the settings screen; ProcessEndScene fades it out whichever panel is showing.
    /// </summary>
    public GameObject Settings;
    /// <summary>
    /// Faded up to full opacity by ProcessEndScene while the settings screen fades away.
    /// </summary>
    public GameObject Movie;
    public GameObject BackgroundPxl;
    
    public GameObject MusicTxt;
    public GameObject NarrationTxt;
    public GameObject SoundFXTxt;
    public GameObject SubtitlesTxt;
    public GameObject MusicBox;
    public GameObject NarrationBox;
    public GameObject SoundFXBox;
    public GameObject SubtitlesBox;

    public GameObject LanguageTxt;
    public GameObject LanguageAnswer;
    public GameObject LanguageLeftArrow;
    public GameObject LanguageRightArrow;
    public GameObject LanguageSetTxt;
    public GameObject ObjectHightlightBox;

    /// <summary>
    /// Each _grabNew...Key flag means the matching SET button was clicked and OnGUI is waiting for
    /// a key for that action. OnGUI clears the flag once a real key has been handled.
    /// </summary>
    private bool _grabNewForwardKey;
    public GameObject ForwardsTxt;
    public GameObject ForwardsAnswer;
    public GameObject ForwardsSetTxt;

    private bool _grabNewBackwardsKey;
    public GameObject BackwardsTxt;
    public GameObject BackwardsAnswer;
    public GameObject BackwardsSetTxt;

    private bool _grabNewStrafeLeftKey;
    public GameObject StrafeLeftTxt;
    public GameObject StrafeLeftAnswer;
    public GameObject StrafeLeftSetTxt;

    private bool _grabNewStrafeRightKey;
    public GameObject StrafeRightTxt;
    public GameObject StrafeRightAnswer;
    public GameObject StrafeRightSetTxt;

    private bool _grabNewCompassKey;
    public GameObject CompassTxt;
    public GameObject CompassAnswer;
    public GameObject CompassSetTxt;

    private bool _grabNewObjectInformationKey;
    public GameObject ObjectInformationTxt;
    public GameObject ObjectInformationAnswer;
    public GameObject ObjectInformationSetTxt;

    private bool _grabNewOpenInventoryKey;
    public GameObject OpenInventoryTxt;
    public GameObject OpenInventoryAnswer;
    public GameObject OpenInventorySetTxt;

    private bool _grabNewCycleInventoryLeftKey;
    public GameObject CycleInventoryLeftTxt;
    public GameObject CycleInventoryLeftAnswer;
    public GameObject CycleInventoryLeftSetTxt;

    private bool _grabNewCycleInventoryRightKey;
    public GameObject CycleInventoryRightTxt;
    public GameObject CycleInventoryRightAnswer;
    public GameObject CycleInventoryRightSetTxt;
    
    /// <summary>
    /// Reset in Start with the other flags, but no SET handler here raises it. Key_Journal is still
    /// treated as in use by every other binding.
    /// </summary>
    private bool _grabNewJournalKey;

    public GameObject ObjectHighlightsTxt;

    /// <summary>
    /// The three panel roots AudioSettings, VideoSettings and GameSettings are switched so that one
    /// is active at a time. Their activeInHierarchy state decides which handlers run in Update and
    /// which elements ProcessEndScene fades.
    /// </summary>
    public GameObject AudioSettings;
    public GameObject VideoSettings;

    public GameObject AATxt;
    public GameObject FilmGrainTxt;
    public GameObject LightMapTxt;
    public GameObject LightMapAnsTxt;
    public GameObject ObjectClippingTxt;
    public GameObject ObjectClippingAnswerTxt;
    public GameObject OverallQualTxt;
    public GameObject OverallQualAnswerTxt;
    public GameObject SmallObjectCastTxt;
    public GameObject SmallObjectReceiveTxt;
    public GameObject SmallObjectShadowsTxt;
    public GameObject TerrainClippingTxt;
    public GameObject TerrainClippingAnsTxt;
    public GameObject AABox;
    public GameObject FilmGrainBox;
    public GameObject LightmapLeftArrow;
    public GameObject LightmapRightArrow;
    public GameObject ObjectClippingLeftArrow;
    public GameObject ObjectClippingRightArrow;
    public GameObject GraphicalQualityLeftArrow;
    public GameObject GraphicalQualityRightArrow;
    public GameObject SmallObjectCastBox;
    public GameObject SmallObjectReceiveBox;
    public GameObject SmallObjectShadowsBox;
    public GameObject TerrainClippingLeftArrow;
    public GameObject TerrainClippingRightArrow;
    public GameObject ResolutionSetTxt;
    public GameObject ResolutionLeftArrow;
    public GameObject ResolutionRightArrow;
    public GameObject ResolutionTxt;
    public GameObject ResolutionAnswer;
    public GameObject GammaTxt;
    public GameObject GammaAnswer;
    public GameObject GammaLeftArrow;
    public GameObject GammaRightArrow;
    public GameObject FOVTxt;
    public GameObject FOVAnswer;
    public GameObject FOVLeftArrow;
    public GameObject FOVRightArrow;

    public GameObject GameSettings;
    
    /// <summary>
    /// Duration in seconds passed to every iTween.FadeTo in ProcessEndScene. The coroutine then
    /// waits FadeSpeed plus 0.3 seconds, so with 1.5 the main menu loads after 1.8 seconds.
    /// </summary>
    public float FadeSpeed;
    
    /// <summary>
    /// Which left menu entry is highlighted: 0 Game, 1 Video, 2 Audio, 3 Back. LeftMenu sets it on
    /// hover and Update maps it to the shadow renderers. A value outside 0 to 3 leaves the shadows
    /// as they were.
    /// </summary>
    public int _menuIndex;
    public float _menuCheckTimer;

    public GUIText JoyPadText;
    public GUITexture JoyPadButtonImage;

    /// <summary>
    /// Resets the capture and exit state, writes localized captions into every label, shows the
    /// current bindings, and starts with the Game entry highlighted.
    /// </summary>
    private void Start()
    {
        // In non-demo builds the demo mouse hint is removed, and only if the scene contains it.
        if (!GlobalData.Instance.ThisBuildIsADemo && GameObject.Find("DEMO_USE MOUSE"))
            Destroy(GameObject.Find("DEMO_USE MOUSE"));

        // Option None means no exit has been requested, so the coroutine will not load a scene
        // until Back sets it.
        Option = Options.None;
        _processEnd = false;

        // No binding starts in capture mode, so OnGUI does nothing until a SET button is clicked.
        _grabNewForwardKey = _grabNewBackwardsKey = _grabNewCompassKey = _grabNewCycleInventoryLeftKey = _grabNewCycleInventoryRightKey = _grabNewObjectInformationKey = _grabNewOpenInventoryKey = _grabNewStrafeLeftKey = _grabNewStrafeRightKey = _grabNewJournalKey = false;

        // Each left menu label and its shadow copy get the same localized string so that the
        // shadow text matches. These objects are found by exact name, and the chained GetComponent
        // call needs each of them to exist.
        GameObject.Find("Game").GetComponent<TextMesh>().text = Localization.getGame();
        GameObject.Find("Game Shadow").GetComponent<TextMesh>().text = Localization.getGame();
        GameObject.Find("Audio").GetComponent<TextMesh>().text = Localization.getAudio();
        GameObject.Find("Audio Shadow").GetComponent<TextMesh>().text = Localization.getAudio();
        GameObject.Find("Back").GetComponent<TextMesh>().text = Localization.getBack();
        GameObject.Find("Back Shadow").GetComponent<TextMesh>().text = Localization.getBack();
        GameObject.Find("Video").GetComponent<TextMesh>().text = Localization.getVideo();
        GameObject.Find("Video Shadow").GetComponent<TextMesh>().text = Localization.getVideo();
        // The audio panel labels are reached through inspector references rather than by name.
        MusicTxt.GetComponent<TextMesh>().text = Localization.getMusic_On_Off();
        NarrationTxt.GetComponent<TextMesh>().text = Localization.getNarration_On_Off();
        SoundFXTxt.GetComponent<TextMesh>().text = Localization.getSound_Fx_On_Off();
        SubtitlesTxt.GetComponent<TextMesh>().text = Localization.getSubtitles_On_Off();
        LanguageTxt.GetComponent<TextMesh>().text = Localization.getLanguage();
        // Language names are written in their own language rather than fetched through
        // Localization. An index that matches none of the listed languages leaves the answer
        // empty.
        string languageName = String.Empty;
        Debug.Log(GlobalData.Instance.Language);
        if (GlobalData.Instance.LanguageIndex == (int)Language.ENGLISH)
        {
            languageName = "English";
        }
        else if (GlobalData.Instance.LanguageIndex == (int)Language.FRENCH)
        {
            languageName = "Français";
        }
        else if (GlobalData.Instance.LanguageIndex == (int)Language.GERMAN)
        {
            languageName = "Deutsch";
        }
        else if (GlobalData.Instance.LanguageIndex == (int)Language.SPANISH)
        {
            languageName = "Español";
        }        
        else if (GlobalData.Instance.LanguageIndex == (int)Language.POLISH)
        {
            languageName = "Polski";
        }
        else if (GlobalData.Instance.LanguageIndex == (int)Language.RUSSIAN)
        {
            languageName = "Русский";
        }
        else if (GlobalData.Instance.LanguageIndex == (int)Language.BRAZILIAN_PORTUGUESE)
        {
            // The newline splits the long name over two lines of the TextMesh.
            languageName = "Português\nbrasileiro";
        }



        // The language SET caption comes from Localization like all the other SET buttons.
        LanguageAnswer.GetComponent<TextMesh>().text = languageName;
        LanguageSetTxt.GetComponent<TextMesh>().text = Localization.getSet();

        // These video panel labels are found by name. GameObject.Find only returns active objects,
        // so they must be active when Start runs.
        GameObject.Find("Anti-Aliasing Text").GetComponent<TextMesh>().text = Localization.getAA_On_Off();
        GameObject.Find("Film Grain Text").GetComponent<TextMesh>().text = Localization.getFilm_Grain_On_Off();
        GameObject.Find("Lightmap Distance").GetComponent<TextMesh>().text = Localization.getLightmap_Distance();
        GameObject.Find("Object Clipping Distance").GetComponent<TextMesh>().text = Localization.getObject_ClippingDistance();
        GameObject.Find("Overall Graphical Quality").GetComponent<TextMesh>().text = Localization.getOverall_Graphical_Quality();
        GameObject.Find("Resolutions SET").GetComponent<TextMesh>().text = Localization.getSet();
        GameObject.Find("Resolutions Text").GetComponent<TextMesh>().text = Localization.getResolutions();
        GameObject.Find("Small Objects Cast Text").GetComponent<TextMesh>().text = Localization.getSmall_Objects_Cast();
        GameObject.Find("Small Objects Receive Text").GetComponent<TextMesh>().text = Localization.getSmall_Objects_Receive();
        GameObject.Find("Small Objects Shadows Text").GetComponent<TextMesh>().text = Localization.getSmall_Objects_Shadows();
        GameObject.Find("Terrain Clipping Distance").GetComponent<TextMesh>().text = Localization.getTerrain_Clipping_Distance();

        // Gamma and FOV captions are set here; their values are shown through the GammaAnswer and
        // FOVAnswer references.
        GameObject.Find("Gamma").GetComponent<TextMesh>().text = Localization.getGamma_Level();
        GameObject.Find("FOV").GetComponent<TextMesh>().text = Localization.getFOV();        

        // Each binding row gets its localized action name, its current key in bold as the KeyCode
        // name (KeyCode.W shows as "W"), and a localized SET caption.
        ForwardsTxt.GetComponent<TextMesh>().text = Localization.getWalk_Forwards_Key();
        ForwardsAnswer.GetComponent<TextMesh>().fontStyle = FontStyle.Bold;
        // The bound key is read from GlobalData, the same store that OnGUI writes new bindings
        // into.
        ForwardsAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_Forward.ToString();
        ForwardsSetTxt.GetComponent<TextMesh>().text = Localization.getSet();

        BackwardsTxt.GetComponent<TextMesh>().text = Localization.getWalk_Backwards_Key();
        BackwardsAnswer.GetComponent<TextMesh>().fontStyle = FontStyle.Bold;
        BackwardsAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_Back.ToString();
        BackwardsSetTxt.GetComponent<TextMesh>().text = Localization.getSet();

        StrafeLeftTxt.GetComponent<TextMesh>().text = Localization.getStrafe_Left_Key();
        StrafeLeftAnswer.GetComponent<TextMesh>().fontStyle = FontStyle.Bold;
        StrafeLeftAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_Strafe_Left.ToString();
        StrafeLeftSetTxt.GetComponent<TextMesh>().text = Localization.getSet();

        StrafeRightTxt.GetComponent<TextMesh>().text = Localization.getStrafe_Right_Key();
        StrafeRightAnswer.GetComponent<TextMesh>().fontStyle = FontStyle.Bold;
        StrafeRightAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_Strafe_Right.ToString();
        StrafeRightSetTxt.GetComponent<TextMesh>().text = Localization.getSet();

        // The compass, object information and inventory rows follow the same three-label pattern
        // as the movement rows.
        CompassTxt.GetComponent<TextMesh>().text = Localization.getShow_Compass_Key();
        CompassAnswer.GetComponent<TextMesh>().fontStyle = FontStyle.Bold;
        CompassAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_Compass.ToString();
        CompassSetTxt.GetComponent<TextMesh>().text = Localization.getSet();

        ObjectInformationTxt.GetComponent<TextMesh>().text = Localization.getObject_Information_Key();
        ObjectInformationAnswer.GetComponent<TextMesh>().fontStyle = FontStyle.Bold;
        ObjectInformationAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_ObjectInformation.ToString();
        ObjectInformationSetTxt.GetComponent<TextMesh>().text = Localization.getSet();

        OpenInventoryTxt.GetComponent<TextMesh>().text = Localization.getOpen_Inventory_Key();
        OpenInventoryAnswer.GetComponent<TextMesh>().fontStyle = FontStyle.Bold;
        OpenInventoryAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_Inventory.ToString();
        OpenInventorySetTxt.GetComponent<TextMesh>().text = Localization.getSet();

        CycleInventoryLeftTxt.GetComponent<TextMesh>().text = Localization.getCycle_Inventory_Left_Key();
        CycleInventoryLeftAnswer.GetComponent<TextMesh>().fontStyle = FontStyle.Bold;
        CycleInventoryLeftAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_Inventory_Left.ToString();
        CycleInventoryLeftSetTxt.GetComponent<TextMesh>().text = Localization.getSet();

        CycleInventoryRightTxt.GetComponent<TextMesh>().text = Localization.getCycle_Inventory_Right_Key();
        CycleInventoryRightAnswer.GetComponent<TextMesh>().fontStyle = FontStyle.Bold;
        CycleInventoryRightAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_Inventory_Right.ToString();
        CycleInventoryRightSetTxt.GetComponent<TextMesh>().text = Localization.getSet();

        // The object highlight option only needs its caption here.
        ObjectHighlightsTxt.GetComponent<TextMesh>().text = Localization.getObjectHightlightText();

        // Starting on index 0 makes the first Update show the Game shadow.
        _menuIndex = 0;
        _menuCheckTimer = 0;
    }

    /// <summary>
    /// Refreshes the highlight shadow, routes the collider under the mouse to the left menu and to
    /// the handlers of the active panel, and starts the exit fade when requested.
    /// </summary>
    private void Update()
    {
        // Exactly one shadow is enabled per valid index, so the highlight follows the last entry
        // hovered even after the mouse leaves it.
        if (_menuIndex == 0)
        {
            BackQuitShadow.enabled = false;
            VideoShadow.enabled = false;
            AudioShadow.enabled = false;
            GameShadow.enabled = true;
        }
        else if (_menuIndex == 1)
        {
            BackQuitShadow.enabled = false;
            VideoShadow.enabled = true;
            AudioShadow.enabled = false;
            GameShadow.enabled = false;
        }
        else if (_menuIndex == 2)
        {
            BackQuitShadow.enabled = false;
            VideoShadow.enabled = false;
            AudioShadow.enabled = true;
            GameShadow.enabled = false;
        }
        else if (_menuIndex == 3)
        {
            BackQuitShadow.enabled = true;
            VideoShadow.enabled = false;
            AudioShadow.enabled = false;
            GameShadow.enabled = false;
        }

        // Casts a ray from the main camera through the mouse position, up to 400 units. Everything
        // below reacts only to the collider hit, and nothing happens on a frame where the ray
        // misses.
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit, 400))
        {

            
            
            // The left menu is checked on every hit, whichever panel is open.
            LeftMenu(hit);

            // Resolution SET is handled only while the video panel is active.
            if (VideoSettings.activeInHierarchy)
            {
                ResolutionSet(hit);
            }

            // Language and key binding SET buttons live on the game panel, so they are handled
            // only while it is active.
            if (GameSettings.activeInHierarchy)
            {
                LanguageSet(hit);
            }

            if (GameSettings.activeInHierarchy)
            {
                KeyBindingSet(hit);
            }
        }

        // ProcessEndScene clears _processEnd before its first yield, so one Back click starts the
        // coroutine once rather than once per frame.
        if (_processEnd)
        {
            StartCoroutine(ProcessEndScene((int) Option));
        }
    }

    /// <summary>
    /// Hovering a left entry moves the highlight. Releasing the mouse button over Video, Audio or
    /// Game activates that panel root and deactivates the other two. Releasing over Back requests
    /// the exit.
    /// </summary>
    private void LeftMenu(RaycastHit hit)
    {
        Debug.Log(hit.collider.name);
        // While a confirmation dialog named GUIConfirmation exists, the left menu ignores both
        // hover and clicks.
        if (GameObject.Find("GUIConfirmation") == null) 
        {
            if (hit.collider.name.Equals("Back"))
            {
                _menuIndex = 3;

                // GetMouseButtonUp is true only on the frame the button is released, so each click
                // acts once.
                if (Input.GetMouseButtonUp(0))
                {
                    // These hint objects are not among those faded by ProcessEndScene, so they are
                    // destroyed here before the fade begins.
                    if (GameObject.Find("SelectAndPressTEXT"))
                    {
                        Destroy(GameObject.Find("SelectAndPressTEXT"));
                    }

                    if (GameObject.Find("XBOX_A"))
                    {
                        Destroy(GameObject.Find("XBOX_A"));
                    }

                    if (GameObject.Find("DEMO_USE MOUSE"))
                    {
                        Destroy(GameObject.Find("DEMO_USE MOUSE"));
                    }

                    // LeftMenu runs before the _processEnd check in Update, so the fade starts in
                    // the same frame as the click.
                    Option = Options.Back;
                    _processEnd = true;
                }
            }
            else if (hit.collider.name.Equals("Video"))
            {
                _menuIndex = 1;
                
                if (Input.GetMouseButtonUp(0))
                {
                    // Only the chosen panel stays active, and that decides which SET handlers
                    // Update calls and which elements the exit fade touches.
                    AudioSettings.SetActive(false);
                    VideoSettings.SetActive(true);
                    GameSettings.SetActive(false);
                }
            }
            else if (hit.collider.name.Equals("Audio"))
            {
                _menuIndex = 2;
                
                if (Input.GetMouseButtonUp(0))
                {
                    AudioSettings.SetActive(true);
                    VideoSettings.SetActive(false);
                    GameSettings.SetActive(false);
                }
            }
            else if (hit.collider.name.Equals("Game"))
            {
                _menuIndex = 0;
                
                if (Input.GetMouseButtonUp(0))
                {
                    AudioSettings.SetActive(false);
                    VideoSettings.SetActive(false);
                    GameSettings.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Opens a resolution confirmation dialog when the mouse is released over the Resolutions SET
    /// label, unless a dialog already exists.
    /// </summary>
    private void ResolutionSet(RaycastHit hit)
    {
        if (hit.collider.name.Equals("Resolutions SET") && GameObject.Find("GUIConfirmation") == null)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameObject GUIConfirmationGO = Instantiate(GUIConfirmationPrefab) as GameObject;
                // The name must be exactly GUIConfirmation. LeftMenu, ResolutionSet and
                // LanguageSet all detect an open dialog by this name, and a different name would
                // let further clicks open more dialogs.
                GUIConfirmationGO.name = "GUIConfirmation";
                ChoiceConfirmation choice = GUIConfirmationGO.GetComponent<ChoiceConfirmation>();
                // The dialog is told its purpose right after creation; what it does on confirm is
                // up to ChoiceConfirmation.
                choice.SetConfirmationType(ConfirmationType.RESOLUTION);
            }
        }
    }

    /// <summary>
    /// Same flow as ResolutionSet, but triggered by the Language SET label on the game panel and
    /// opening a LANGUAGE confirmation.
    /// </summary>
    private void LanguageSet(RaycastHit hit)
    {
        if (hit.collider.name.Equals("Language SET") && GameObject.Find("GUIConfirmation") == null)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameObject GUIConfirmationGO = Instantiate(GUIConfirmationPrefab) as GameObject;
                GUIConfirmationGO.name = "GUIConfirmation";
                ChoiceConfirmation choice = GUIConfirmationGO.GetComponent<ChoiceConfirmation>();
                choice.SetConfirmationType(ConfirmationType.LANGUAGE);
            }
        }        
    }

    /// <summary>
    /// Maps each SET label's collider name to its binding. A release over one blanks that answer
    /// and raises its capture flag for OnGUI. Flags already raised for other bindings stay raised,
    /// so two clicks on different SET buttons leave two captures pending.
    /// </summary>
    private void KeyBindingSet(RaycastHit hit)
    {
        if (hit.collider.name.Equals("Forwards SET"))
        {
            if (Input.GetMouseButtonUp(0))
            {
                // Blanking the text gives immediate feedback; OnGUI replaces it with asterisks on
                // its next call.
                ForwardsAnswer.GetComponent<TextMesh>().text = String.Empty;
                _grabNewForwardKey = true;
            }
        }
        else if (hit.collider.name.Equals("Backwards SET"))
        {
            if (Input.GetMouseButtonUp(0))
            {
                BackwardsAnswer.GetComponent<TextMesh>().text = String.Empty;
                _grabNewBackwardsKey = true;
            }
        }
        else if (hit.collider.name.Equals("Strafe Left SET"))
        {
            if (Input.GetMouseButtonUp(0))
            {
                StrafeLeftAnswer.GetComponent<TextMesh>().text = String.Empty;
                _grabNewStrafeLeftKey = true;
            }
        }
        else if (hit.collider.name.Equals("Strafe Right SET"))
        {
            if (Input.GetMouseButtonUp(0))
            {
                StrafeRightAnswer.GetComponent<TextMesh>().text = String.Empty;
                _grabNewStrafeRightKey = true;
            }
        }
        else if (hit.collider.name.Equals("Compass SET"))
        {
            if (Input.GetMouseButtonUp(0))
            {
                CompassAnswer.GetComponent<TextMesh>().text = String.Empty;
                _grabNewCompassKey = true;
            }
        }
        else if (hit.collider.name.Equals("Object Information SET"))
        {
            if (Input.GetMouseButtonUp(0))
            {
                ObjectInformationAnswer.GetComponent<TextMesh>().text = String.Empty;
                _grabNewObjectInformationKey = true;
            }
        }
        else if (hit.collider.name.Equals("Inventory SET"))
        {
            if (Input.GetMouseButtonUp(0))
            {
                OpenInventoryAnswer.GetComponent<TextMesh>().text = String.Empty;
                _grabNewOpenInventoryKey = true;
            }
        }
        else if (hit.collider.name.Equals("Cycle Inventory Left SET"))
        {
            if (Input.GetMouseButtonUp(0))
            {
                CycleInventoryLeftAnswer.GetComponent<TextMesh>().text = String.Empty;
                _grabNewCycleInventoryLeftKey = true;
            }
        }
        else if (hit.collider.name.Equals("Cycle Inventory Right SET"))
        {
            if (Input.GetMouseButtonUp(0))
            {
                CycleInventoryRightAnswer.GetComponent<TextMesh>().text = String.Empty;
                _grabNewCycleInventoryRightKey = true;
            }
        }
    }

    /// <summary>
    /// Serves at most one pending capture per call: the first raised flag in the order Forward,
    /// Backwards, Strafe Left, Strafe Right, Compass, Object Information, Inventory, Cycle Left,
    /// Cycle Right. A later flag is handled only after the earlier ones clear.
    /// </summary>
    private void OnGUI()
    {
        if (_grabNewForwardKey)
        {
            // Event.current is the GUI event this OnGUI call is processing; a key press shows up
            // as one of these events.
            Event e = Event.current;

            // The asterisks are written again on every call and mark the row that is waiting for a
            // key.
            ForwardsAnswer.GetComponent<TextMesh>().text = "****";

            // Alpha changes by Time.deltaTime per OnGUI call. Starting at 1 with deltaTime 0.02,
            // it drops to 0.08 after 46 steps, flips direction, and climbs back to 1. OnGUI can
            // run several times per frame, so the blink speed depends on how many GUI events
            // arrive.
            if (_alphaDown)
            {
                _alpha -= Time.deltaTime;
                if (_alpha < 0.1f)
                {
                    _alphaDown = false;
                }
            }
            else
            {
                _alpha += Time.deltaTime;
                if (_alpha >= 1)
                {
                    _alphaDown = true;
                }
            }

            // Only alpha varies; the answer colour is held at white while it blinks.
            ForwardsAnswer.renderer.material.color = new Color(1, 1, 1, _alpha);
            
            // Only key events end the capture, so mouse and layout events just keep the blink
            // going. Events with KeyCode.None, such as character-only key events, are skipped.
            if (e.isKey)
            {
                if (e.keyCode != KeyCode.None)
                {
                    // The pressed key is compared with every other binding, including Key_Journal,
                    // but not with Key_Forward itself, so pressing the current key rebinds it to
                    // the same value. For example, with Back bound to S, pressing S shows the
                    // in-use text and Key_Forward keeps its old key.
                    if (e.keyCode == GlobalData.Instance.Key_Back || e.keyCode == GlobalData.Instance.Key_Compass || e.keyCode == GlobalData.Instance.Key_Inventory || e.keyCode == GlobalData.Instance.Key_Inventory_Left || e.keyCode == GlobalData.Instance.Key_Inventory_Right || e.keyCode == GlobalData.Instance.Key_ObjectInformation || e.keyCode == GlobalData.Instance.Key_Strafe_Left || e.keyCode == GlobalData.Instance.Key_Strafe_Right || e.keyCode == GlobalData.Instance.Key_Journal)
                    {
                        ForwardsAnswer.GetComponent<TextMesh>().text = Localization.getIn_Use();
                    }
                    else
                    {
                        ForwardsAnswer.renderer.material.color = new Color(1, 1, 1, 1);
                        // Accepted keys go into GlobalData first, and the answer is then rebuilt
                        // from that stored value.
                        GlobalData.Instance.Key_Forward = e.keyCode;
                        ForwardsAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_Forward.ToString();
                    }
                    // The file write and the flag reset happen on both branches, so a rejected key
                    // also ends the capture, and in that case the unchanged binding is written.
                    FileIO.WriteKey_Forward();
                    _grabNewForwardKey = false;
                }
            }
        }
        else if (_grabNewBackwardsKey)
        {
            Event e = Event.current;

            // Same capture sequence as Forward, applied to Key_Back and saved with
            // FileIO.WriteKey_Backwards.
            BackwardsAnswer.GetComponent<TextMesh>().text = "****";

            if (_alphaDown)
            {
                _alpha -= Time.deltaTime;
                if (_alpha < 0.1f)
                {
                    _alphaDown = false;
                }
            }
            else
            {
                _alpha += Time.deltaTime;
                if (_alpha >= 1)
                {
                    _alphaDown = true;
                }
            }

            BackwardsAnswer.renderer.material.color = new Color(1, 1, 1, _alpha);
            
            if (e.isKey)
            {
                if (e.keyCode != KeyCode.None)
                {
                    // The conflict list checks Key_Forward in place of Key_Back, so Back cannot
                    // take a key that any other action already uses.
                    if (e.keyCode == GlobalData.Instance.Key_Forward || e.keyCode == GlobalData.Instance.Key_Compass || e.keyCode == GlobalData.Instance.Key_Inventory || e.keyCode == GlobalData.Instance.Key_Inventory_Left || e.keyCode == GlobalData.Instance.Key_Inventory_Right || e.keyCode == GlobalData.Instance.Key_ObjectInformation || e.keyCode == GlobalData.Instance.Key_Strafe_Left || e.keyCode == GlobalData.Instance.Key_Strafe_Right || e.keyCode == GlobalData.Instance.Key_Journal)
                    {
                        BackwardsAnswer.GetComponent<TextMesh>().text = Localization.getIn_Use();
                    }
                    else
                    {
                        BackwardsAnswer.renderer.material.color = new Color(1, 1, 1, 1);
                        GlobalData.Instance.Key_Back = e.keyCode;
                        BackwardsAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_Back.ToString();
                    }
                    FileIO.WriteKey_Backwards();
                    _grabNewBackwardsKey = false;
                }
            }
        }
        else if (_grabNewStrafeLeftKey)
        {
            Event e = Event.current;

            // Same capture sequence for Key_Strafe_Left, saved with FileIO.WriteKey_StrafeLeft.
            StrafeLeftAnswer.GetComponent<TextMesh>().text = "****";

            if (_alphaDown)
            {
                _alpha -= Time.deltaTime;
                if (_alpha < 0.1f)
                {
                    _alphaDown = false;
                }
            }
            else
            {
                _alpha += Time.deltaTime;
                if (_alpha >= 1)
                {
                    _alphaDown = true;
                }
            }

            StrafeLeftAnswer.renderer.material.color = new Color(1, 1, 1, _alpha);
            
            if (e.isKey)
            {
                if (e.keyCode != KeyCode.None)
                {
                    // Key_Strafe_Left is left out of its own conflict list and Key_Back is
                    // included.
                    if (e.keyCode == GlobalData.Instance.Key_Forward || e.keyCode == GlobalData.Instance.Key_Compass || e.keyCode == GlobalData.Instance.Key_Inventory || e.keyCode == GlobalData.Instance.Key_Inventory_Left || e.keyCode == GlobalData.Instance.Key_Inventory_Right || e.keyCode == GlobalData.Instance.Key_ObjectInformation || e.keyCode == GlobalData.Instance.Key_Back || e.keyCode == GlobalData.Instance.Key_Strafe_Right || e.keyCode == GlobalData.Instance.Key_Journal)
                    {
                        StrafeLeftAnswer.GetComponent<TextMesh>().text = Localization.getIn_Use();
                    }
                    else
                    {
                        StrafeLeftAnswer.renderer.material.color = new Color(1, 1, 1, 1);
                        GlobalData.Instance.Key_Strafe_Left = e.keyCode;
                        StrafeLeftAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_Strafe_Left.ToString();
                    }
                    FileIO.WriteKey_StrafeLeft();
                    _grabNewStrafeLeftKey = false;
                }
            }
        }
        else if (_grabNewStrafeRightKey)
        {
            Event e = Event.current;

            // Same capture sequence for Key_Strafe_Right, saved with FileIO.WriteKey_StrafeRight.
            StrafeRightAnswer.GetComponent<TextMesh>().text = "****";

            if (_alphaDown)
            {
                _alpha -= Time.deltaTime;
                if (_alpha < 0.1f)
                {
                    _alphaDown = false;
                }
            }
            else
            {
                _alpha += Time.deltaTime;
                if (_alpha >= 1)
                {
                    _alphaDown = true;
                }
            }

            StrafeRightAnswer.renderer.material.color = new Color(1, 1, 1, _alpha);
            
            if (e.isKey)
            {
                if (e.keyCode != KeyCode.None)
                {
                    // Checked against every binding except Key_Strafe_Right itself.
                    if (e.keyCode == GlobalData.Instance.Key_Forward || e.keyCode == GlobalData.Instance.Key_Compass || e.keyCode == GlobalData.Instance.Key_Inventory || e.keyCode == GlobalData.Instance.Key_Inventory_Left || e.keyCode == GlobalData.Instance.Key_Inventory_Right || e.keyCode == GlobalData.Instance.Key_ObjectInformation || e.keyCode == GlobalData.Instance.Key_Back || e.keyCode == GlobalData.Instance.Key_Strafe_Left || e.keyCode == GlobalData.Instance.Key_Journal)
                    {
                        StrafeRightAnswer.GetComponent<TextMesh>().text = Localization.getIn_Use();
                    }
                    else
                    {
                        StrafeRightAnswer.renderer.material.color = new Color(1, 1, 1, 1);
                        GlobalData.Instance.Key_Strafe_Right = e.keyCode;
                        StrafeRightAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_Strafe_Right.ToString();
                    }
                    FileIO.WriteKey_StrafeRight();
                    _grabNewStrafeRightKey = false;
                }
            }
        }
        else if (_grabNewCompassKey)
        {
            Event e = Event.current;

            // Same capture sequence for Key_Compass, saved with FileIO.WriteKey_Compass.
            CompassAnswer.GetComponent<TextMesh>().text = "****";

            if (_alphaDown)
            {
                _alpha -= Time.deltaTime;
                if (_alpha < 0.1f)
                {
                    _alphaDown = false;
                }
            }
            else
            {
                _alpha += Time.deltaTime;
                if (_alpha >= 1)
                {
                    _alphaDown = true;
                }
            }

            CompassAnswer.renderer.material.color = new Color(1, 1, 1, _alpha);
            
            if (e.isKey)
            {
                if (e.keyCode != KeyCode.None)
                {
                    // Key_Compass is left out of its own list and Key_Strafe_Right is checked
                    // instead.
                    if (e.keyCode == GlobalData.Instance.Key_Forward || e.keyCode == GlobalData.Instance.Key_Strafe_Right || e.keyCode == GlobalData.Instance.Key_Inventory || e.keyCode == GlobalData.Instance.Key_Inventory_Left || e.keyCode == GlobalData.Instance.Key_Inventory_Right || e.keyCode == GlobalData.Instance.Key_ObjectInformation || e.keyCode == GlobalData.Instance.Key_Back || e.keyCode == GlobalData.Instance.Key_Strafe_Left || e.keyCode == GlobalData.Instance.Key_Journal)
                    {
                        CompassAnswer.GetComponent<TextMesh>().text = Localization.getIn_Use();
                    }
                    else
                    {
                        CompassAnswer.renderer.material.color = new Color(1, 1, 1, 1);
                        GlobalData.Instance.Key_Compass = e.keyCode;
                        CompassAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_Compass.ToString();
                    }
                    FileIO.WriteKey_Compass();
                    _grabNewCompassKey = false;
                }
            }
        }
        else if (_grabNewObjectInformationKey)
        {
            Event e = Event.current;

            // Same capture sequence for Key_ObjectInformation, saved with
            // FileIO.WriteKey_ObjectInformation.
            ObjectInformationAnswer.GetComponent<TextMesh>().text = "****";

            if (_alphaDown)
            {
                _alpha -= Time.deltaTime;
                if (_alpha < 0.1f)
                {
                    _alphaDown = false;
                }
            }
            else
            {
                _alpha += Time.deltaTime;
                if (_alpha >= 1)
                {
                    _alphaDown = true;
                }
            }

            ObjectInformationAnswer.renderer.material.color = new Color(1, 1, 1, _alpha);
            
            if (e.isKey)
            {
                if (e.keyCode != KeyCode.None)
                {
                    // Checked against every binding except Key_ObjectInformation itself.
                    if (e.keyCode == GlobalData.Instance.Key_Forward || e.keyCode == GlobalData.Instance.Key_Strafe_Right || e.keyCode == GlobalData.Instance.Key_Inventory || e.keyCode == GlobalData.Instance.Key_Inventory_Left || e.keyCode == GlobalData.Instance.Key_Inventory_Right || e.keyCode == GlobalData.Instance.Key_Compass || e.keyCode == GlobalData.Instance.Key_Back || e.keyCode == GlobalData.Instance.Key_Strafe_Left || e.keyCode == GlobalData.Instance.Key_Journal)
                    {
                        ObjectInformationAnswer.GetComponent<TextMesh>().text = Localization.getIn_Use();
                    }
                    else
                    {
                        ObjectInformationAnswer.renderer.material.color = new Color(1, 1, 1, 1);
                        GlobalData.Instance.Key_ObjectInformation = e.keyCode;
                        ObjectInformationAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_ObjectInformation.ToString();
                    }
                    FileIO.WriteKey_ObjectInformation();
                    _grabNewObjectInformationKey = false;
                }
            }
        }
        else if (_grabNewOpenInventoryKey)
        {
            Event e = Event.current;

            // Same capture sequence for Key_Inventory, saved with FileIO.WriteKey_Inventory.
            OpenInventoryAnswer.GetComponent<TextMesh>().text = "****";

            if (_alphaDown)
            {
                _alpha -= Time.deltaTime;
                if (_alpha < 0.1f)
                {
                    _alphaDown = false;
                }
            }
            else
            {
                _alpha += Time.deltaTime;
                if (_alpha >= 1)
                {
                    _alphaDown = true;
                }
            }

            OpenInventoryAnswer.renderer.material.color = new Color(1, 1, 1, _alpha);
            
            if (e.isKey)
            {
                if (e.keyCode != KeyCode.None)
                {
                    // Key_Inventory is left out of its own list and Key_ObjectInformation is
                    // checked instead.
                    if (e.keyCode == GlobalData.Instance.Key_Forward || e.keyCode == GlobalData.Instance.Key_Strafe_Right || e.keyCode == GlobalData.Instance.Key_ObjectInformation || e.keyCode == GlobalData.Instance.Key_Inventory_Left || e.keyCode == GlobalData.Instance.Key_Inventory_Right || e.keyCode == GlobalData.Instance.Key_Compass || e.keyCode == GlobalData.Instance.Key_Back || e.keyCode == GlobalData.Instance.Key_Strafe_Left || e.keyCode == GlobalData.Instance.Key_Journal)
                    {
                        OpenInventoryAnswer.GetComponent<TextMesh>().text = Localization.getIn_Use();
                    }
                    else
                    {
                        OpenInventoryAnswer.renderer.material.color = new Color(1, 1, 1, 1);
                        GlobalData.Instance.Key_Inventory = e.keyCode;
                        OpenInventoryAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_Inventory.ToString();
                    }
                    FileIO.WriteKey_Inventory();
                    _grabNewOpenInventoryKey = false;
                }
            }
        }
        else if (_grabNewCycleInventoryLeftKey)
        {
            Event e = Event.current;

            // Same capture sequence for Key_Inventory_Left, saved with
            // FileIO.WriteKey_Inventory_Left.
            CycleInventoryLeftAnswer.GetComponent<TextMesh>().text = "****";

            if (_alphaDown)
            {
                _alpha -= Time.deltaTime;
                if (_alpha < 0.1f)
                {
                    _alphaDown = false;
                }
            }
            else
            {
                _alpha += Time.deltaTime;
                if (_alpha >= 1)
                {
                    _alphaDown = true;
                }
            }

            CycleInventoryLeftAnswer.renderer.material.color = new Color(1, 1, 1, _alpha);
            
            if (e.isKey)
            {
                if (e.keyCode != KeyCode.None)
                {
                    // Checked against every binding except Key_Inventory_Left itself.
                    if (e.keyCode == GlobalData.Instance.Key_Forward || e.keyCode == GlobalData.Instance.Key_Strafe_Right || e.keyCode == GlobalData.Instance.Key_ObjectInformation || e.keyCode == GlobalData.Instance.Key_Inventory || e.keyCode == GlobalData.Instance.Key_Inventory_Right || e.keyCode == GlobalData.Instance.Key_Compass || e.keyCode == GlobalData.Instance.Key_Back || e.keyCode == GlobalData.Instance.Key_Strafe_Left || e.keyCode == GlobalData.Instance.Key_Journal)
                    {
                        CycleInventoryLeftAnswer.GetComponent<TextMesh>().text = Localization.getIn_Use();
                    }
                    else
                    {
                        CycleInventoryLeftAnswer.renderer.material.color = new Color(1, 1, 1, 1);
                        GlobalData.Instance.Key_Inventory_Left = e.keyCode;
                        CycleInventoryLeftAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_Inventory_Left.ToString();
                    }
                    FileIO.WriteKey_Inventory_Left();
                    _grabNewCycleInventoryLeftKey = false;
                }
            }
        }
        else if (_grabNewCycleInventoryRightKey)
        {
            Event e = Event.current;

            // Same capture sequence for Key_Inventory_Right, saved with
            // FileIO.WriteKey_Inventory_Right.
            CycleInventoryRightAnswer.GetComponent<TextMesh>().text = "****";

            if (_alphaDown)
            {
                _alpha -= Time.deltaTime;
                if (_alpha < 0.1f)
                {
                    _alphaDown = false;
                }
            }
            else
            {
                _alpha += Time.deltaTime;
                if (_alpha >= 1)
                {
                    _alphaDown = true;
                }
            }

            CycleInventoryRightAnswer.renderer.material.color = new Color(1, 1, 1, _alpha);
            
            if (e.isKey)
            {
                if (e.keyCode != KeyCode.None)
                {
                    // Checked against every binding except Key_Inventory_Right itself.
                    if (e.keyCode == GlobalData.Instance.Key_Forward || e.keyCode == GlobalData.Instance.Key_Strafe_Right || e.keyCode == GlobalData.Instance.Key_ObjectInformation || e.keyCode == GlobalData.Instance.Key_Inventory || e.keyCode == GlobalData.Instance.Key_Inventory_Left || e.keyCode == GlobalData.Instance.Key_Compass || e.keyCode == GlobalData.Instance.Key_Back || e.keyCode == GlobalData.Instance.Key_Strafe_Left || e.keyCode == GlobalData.Instance.Key_Journal)
                    {
                        CycleInventoryRightAnswer.GetComponent<TextMesh>().text = Localization.getIn_Use();
                    }
                    else
                    {
                        CycleInventoryRightAnswer.renderer.material.color = new Color(1, 1, 1, 1);
                        GlobalData.Instance.Key_Inventory_Right = e.keyCode;
                        CycleInventoryRightAnswer.GetComponent<TextMesh>().text = GlobalData.Instance.Key_Inventory_Right.ToString();
                    }
                    FileIO.WriteKey_Inventory_Right();
                    _grabNewCycleInventoryRightKey = false;
                }
            }
        }
    }

    /// <summary>
    /// Fades the settings root and the elements of whichever panel is active to zero over FadeSpeed
    /// seconds, fades the movie in, waits for the fades, and loads the main menu when Option is
    /// Back.
    /// </summary>
    private IEnumerator ProcessEndScene(int value)
    {
        // Cleared before anything else so that Update, which checks the flag every frame, does not
        // start a second copy of this coroutine.
        _processEnd = false;

        // iTween.FadeTo animates the object's alpha to the given value over FadeSpeed seconds; the
        // calls return at once and all the fades run together.
        iTween.FadeTo(Settings, 0, FadeSpeed);

        // Only the active panel's elements are faded, since the inactive panels are already
        // hidden.
        if (AudioSettings.activeInHierarchy)
        {
            iTween.FadeTo(MusicTxt, 0, FadeSpeed);
            iTween.FadeTo(NarrationTxt, 0, FadeSpeed);
            iTween.FadeTo(SoundFXTxt, 0, FadeSpeed);
            iTween.FadeTo(SubtitlesTxt, 0, FadeSpeed);

            iTween.FadeTo(MusicBox, 0, FadeSpeed);
            iTween.FadeTo(NarrationBox, 0, FadeSpeed);
            iTween.FadeTo(SoundFXBox, 0, FadeSpeed);
            iTween.FadeTo(SubtitlesBox, 0, FadeSpeed);
        }

        // The game panel fades all binding rows, the object highlight option and the language row,
        // arrows included.
        if (GameSettings.activeInHierarchy)
        {
            iTween.FadeTo(ForwardsTxt, 0, FadeSpeed);
            iTween.FadeTo(ForwardsAnswer, 0, FadeSpeed);
            iTween.FadeTo(ForwardsSetTxt, 0, FadeSpeed);

            iTween.FadeTo(BackwardsTxt, 0, FadeSpeed);
            iTween.FadeTo(BackwardsAnswer, 0, FadeSpeed);
            iTween.FadeTo(BackwardsSetTxt, 0, FadeSpeed);
            
            iTween.FadeTo(StrafeLeftTxt, 0, FadeSpeed);
            iTween.FadeTo(StrafeLeftAnswer, 0, FadeSpeed);
            iTween.FadeTo(StrafeLeftSetTxt, 0, FadeSpeed);

            iTween.FadeTo(StrafeRightTxt, 0, FadeSpeed);
            iTween.FadeTo(StrafeRightAnswer, 0, FadeSpeed);
            iTween.FadeTo(StrafeRightSetTxt, 0, FadeSpeed);
            
            iTween.FadeTo(CompassTxt, 0, FadeSpeed);
            iTween.FadeTo(CompassAnswer, 0, FadeSpeed);
            iTween.FadeTo(CompassSetTxt, 0, FadeSpeed);
            
            iTween.FadeTo(ObjectInformationTxt, 0, FadeSpeed);
            iTween.FadeTo(ObjectInformationAnswer, 0, FadeSpeed);
            iTween.FadeTo(ObjectInformationSetTxt, 0, FadeSpeed);
            
            iTween.FadeTo(OpenInventoryTxt, 0, FadeSpeed);
            iTween.FadeTo(OpenInventoryAnswer, 0, FadeSpeed);
            iTween.FadeTo(OpenInventorySetTxt, 0, FadeSpeed);
            
            iTween.FadeTo(CycleInventoryLeftTxt, 0, FadeSpeed);
            iTween.FadeTo(CycleInventoryLeftAnswer, 0, FadeSpeed);
            iTween.FadeTo(CycleInventoryLeftSetTxt, 0, FadeSpeed);
            
            iTween.FadeTo(CycleInventoryRightTxt, 0, FadeSpeed);
            iTween.FadeTo(CycleInventoryRightAnswer, 0, FadeSpeed);
            iTween.FadeTo(CycleInventoryRightSetTxt, 0, FadeSpeed);
            
            iTween.FadeTo(ObjectHighlightsTxt, 0, FadeSpeed);
            iTween.FadeTo(ObjectHightlightBox, 0, FadeSpeed);

            iTween.FadeTo(LanguageTxt, 0, FadeSpeed);
            iTween.FadeTo(LanguageAnswer, 0, FadeSpeed);
            iTween.FadeTo(LanguageLeftArrow, 0, FadeSpeed);
            iTween.FadeTo(LanguageRightArrow, 0, FadeSpeed);
            iTween.FadeTo(LanguageSetTxt, 0, FadeSpeed);
        }

        // The video panel fades every caption, answer, checkbox and arrow, including the
        // resolution, gamma and FOV rows.
        if (VideoSettings.activeInHierarchy)
        {
            iTween.FadeTo(AATxt, 0, FadeSpeed);
            iTween.FadeTo(FilmGrainTxt, 0, FadeSpeed);
            iTween.FadeTo(LightMapTxt, 0, FadeSpeed);
            iTween.FadeTo(LightMapAnsTxt, 0, FadeSpeed);
            iTween.FadeTo(ObjectClippingTxt, 0, FadeSpeed);
            iTween.FadeTo(ObjectClippingAnswerTxt, 0, FadeSpeed);
            iTween.FadeTo(OverallQualTxt, 0, FadeSpeed);
            iTween.FadeTo(OverallQualAnswerTxt, 0, FadeSpeed);
            iTween.FadeTo(SmallObjectCastTxt, 0, FadeSpeed);
            iTween.FadeTo(SmallObjectReceiveTxt, 0, FadeSpeed);
            iTween.FadeTo(SmallObjectShadowsTxt, 0, FadeSpeed);
            iTween.FadeTo(TerrainClippingTxt, 0, FadeSpeed);
            iTween.FadeTo(TerrainClippingAnsTxt, 0, FadeSpeed);

            iTween.FadeTo(AABox, 0, FadeSpeed);
            iTween.FadeTo(FilmGrainBox, 0, FadeSpeed);
            iTween.FadeTo(LightmapLeftArrow, 0, FadeSpeed);
            iTween.FadeTo(LightmapRightArrow, 0, FadeSpeed);
            iTween.FadeTo(ObjectClippingLeftArrow, 0, FadeSpeed);
            iTween.FadeTo(ObjectClippingRightArrow, 0, FadeSpeed);
            iTween.FadeTo(GraphicalQualityLeftArrow, 0, FadeSpeed);
            iTween.FadeTo(GraphicalQualityRightArrow, 0, FadeSpeed);
            iTween.FadeTo(SmallObjectCastBox, 0, FadeSpeed);
            iTween.FadeTo(SmallObjectReceiveBox, 0, FadeSpeed);
            iTween.FadeTo(SmallObjectShadowsBox, 0, FadeSpeed);
            iTween.FadeTo(TerrainClippingLeftArrow, 0, FadeSpeed);
            iTween.FadeTo(TerrainClippingRightArrow, 0, FadeSpeed);
            iTween.FadeTo(ResolutionSetTxt, 0, FadeSpeed);
            iTween.FadeTo(ResolutionLeftArrow, 0, FadeSpeed);
            iTween.FadeTo(ResolutionRightArrow, 0, FadeSpeed);
            iTween.FadeTo(ResolutionTxt, 0, FadeSpeed);
            iTween.FadeTo(ResolutionAnswer, 0, FadeSpeed);
            
            iTween.FadeTo(GammaTxt, 0, FadeSpeed);
            iTween.FadeTo(GammaAnswer, 0, FadeSpeed);
            iTween.FadeTo(GammaLeftArrow, 0, FadeSpeed);
            iTween.FadeTo(GammaRightArrow, 0, FadeSpeed);

            iTween.FadeTo(FOVTxt, 0, FadeSpeed);
            iTween.FadeTo(FOVAnswer, 0, FadeSpeed);
            iTween.FadeTo(FOVLeftArrow, 0, FadeSpeed);
            iTween.FadeTo(FOVRightArrow, 0, FadeSpeed);
        }

        // The movie fades up to full opacity while the background fades away, over the same
        // duration as the panel fades.
        iTween.FadeTo(Movie, 1, FadeSpeed);
        iTween.FadeTo(BackgroundPxl, 0, FadeSpeed);

        // The extra 0.3 seconds lets the fades finish before the scene changes.
        yield return new WaitForSeconds(FadeSpeed + 0.3f);

        // Only the Back option leads to a scene load; any other Option value ends the coroutine
        // after the fade.
        if (Option == Options.Back)
        {
            Application.LoadLevel("Main Menu");
        }
    }
}
