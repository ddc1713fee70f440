/*
 * Runs the closing cutscene and then an ending loop. Once PlayCutScene is true, Update starts the
 * ProcessAnimation coroutine a single time. That coroutine is a timed script: it swaps the player
 * camera for the sequenced cutscene camera, changes the music, plays narration and raises the
 * _fade... flags at set moments. Every frame, Update reads those flags and moves each overlay's
 * alpha toward its target at a fixed rate. The final stage cycles the cutscene camera through four
 * fixed views until a key press or a timeout. It then resets saved progress and loads
 * "IntroLogos".
 */
using UnityEngine;
using System.Collections;

public class FinalBrennansFolly_Cutscene : MonoBehaviour {

	public Camera PlayerCam;
	public Camera CutsceneCam;
    public AudioSource OriginalLevelMusic;
    public AudioSource FinalMusic;
    public AudioSource CycleMusic;
    public AudioSource DearRachelVO;
    public AudioSource MySonIsDeadVO;
	public USSequencer seq;
	public CharacterMotor CharacterMotorScript;
	public RayCastingAndPicking RayCastingAndPickingScript;
	public MouseLook MouseLook1;
	public MouseLook MouseLook2;
	public Coughing CoughingScript;
    public OptimisePlacedTerrainAssets OptimisePlacedTerrainAssetsScript;
    public LeaveThisIsland_NEW LeaveThisIslandScript;
    public FadeTexture_Bool CrosshairFaderTextureBool;	
	/// <summary>
	/// Start resets this to false; once it is true, Update advances Timer each frame and launches
	/// the cutscene.
	/// </summary>
	public bool PlayCutScene = false;
    /// <summary>
    /// ProcessAnimation sets this in its first statement, which runs before its first yield inside
    /// StartCoroutine, so Update starts the coroutine only once even though PlayCutScene stays
    /// true.
    /// </summary>
    bool _playCutscene = false;
    bool _crossFadeMusic = false;
    bool _fadeOriginalMusicBackIn = false;  
    bool _fadeCameraFadeTextureOut = false;
    bool _fadeCameraFadeTextureIn = false;
    /// <summary>
    /// Each in/out flag pair below drives one overlay in Update. An in-flag raises that texture's
    /// alpha to its cap and clears itself. An out-flag lowers the alpha to zero, clears itself and
    /// destroys the texture's GameObject, so each overlay can be shown only once.
    /// </summary>
    public bool _fadeIMustRemember1Texture = false;
    public bool _fadeIMustRemember2Texture = false;
    public bool _fadeOUTIMustRemember1Texture = false;
    public bool _fadeOUTIMustRemember2Texture = false;
    public bool _fadeDearRachelTexture = false;
    public bool _fadeOUTDearRachelTexture = false;
    public bool _fadeInTrueStoryTexture = false;
    public bool _fadeOUTTrueStoryTexture = false;
    public bool _fadeInMMTexture = false;
    public bool _fadeOUTMMTexture = false;
    public bool _fadeInConcludingTexture = false;
    public bool _fadeOUTConcludingTexture = false;
    /// <summary>
    /// ProcessAnimation sets this after the last narration line; from then on Update runs the
    /// camera-view cycle and both quit timers every frame.
    /// </summary>
    public bool PlayFinalCameraRotationPositions = false;

    public GameObject MistCloud;
    public GameObject MistSystem;
    public GameObject RainSystem;
    public GameObject Leaves;

    /// <summary>
    /// Index 0 to 3 of the fixed view the cutscene camera holds during the final loop; it advances
    /// every 20 seconds and wraps from 3 back to 0.
    /// </summary>
    int FinalCameraPositions = 0;

    public FadeGuiTexture_FullControl widescreenBars;
    public GUITexture CameraFadeTexture;    
    /// <summary>
    /// Both camera-fade ramps in Update share this alpha, so a fade-in continues from wherever a
    /// fade-out left off, and the reverse.
    /// </summary>
    float _fadeTextureAlpha;
    float _fadeTextureAlphaInitial = 0.0f;
    public GUITexture IMustRemember1Texture;
    float _iMustRemember1Alpha;
    public GUITexture IMustRemember2Texture;
    float _iMustRemember2Alpha;
    public GUITexture DearRachelLetterTexture;
    float _dearRachelLetterAlpha;
    public GUITexture TrueStoryTexture;
    float _trueStoryAlpha;
    public GUITexture MMTexture;
    float _MMAlpha;
    public GUITexture ConcludingTexture;
    float _concludingAlpha;

    // store waterSplash gameobjects
    private GameObject[] _waterSplashes;

    /// <summary>
    /// Seconds since PlayCutScene became true; only the letter fade-out check at the top of Update
    /// reads it.
    /// </summary>
    public float Timer = 0.0f;
    /// <summary>
    /// Seconds spent on the current final view; it is set back to 0 each time the view index
    /// changes.
    /// </summary>
    public float Timer_PlayFinalCameraRotation = 0.0f;
    /// <summary>
    /// Seconds since the final camera loop began; a key press is accepted from 80 s, and at 300 s
    /// the game ends without input.
    /// </summary>
    public float QuitTimer = 0.0f;
    

	/// <summary>
	/// Destroys this object's own MeshRenderer so its marker box is not drawn in play, caches the
	/// widescreen bars and every object tagged WaterSplash that exists now, and sizes two text
	/// overlays to the screen width.
	/// </summary>
	void Start ()
	{
        // remove original spawn point mesh renderers
        MeshRenderer BoxMeshRenderer = this.gameObject.GetComponent<MeshRenderer>();
        Destroy(BoxMeshRenderer);        
        PlayCutScene = false;
        widescreenBars = GameObject.Find("WidescreenBars").GetComponent<FadeGuiTexture_FullControl>();
        _fadeTextureAlpha = 0.0f;
        _iMustRemember1Alpha = 0.0f;
        _iMustRemember2Alpha = 0.0f;
        _dearRachelLetterAlpha = 0.0f;

        // populate _waterSplashes array
        _waterSplashes = GameObject.FindGameObjectsWithTag("WaterSplash");

        // pixelinset main text
        if (Screen.width < 1280)
        {
            // On screens narrower than 1280 px the text spans the full width at a 19.1:1 ratio,
            // centred on its anchor: at 1024 px the height is 1024 / 19.1 ≈ 53.6, giving
            // Rect(-512, -26.8, 1024, 53.6).
            int Fullwidth = Screen.width;
            float Fullheight = Fullwidth / 19.1f;
            Rect rect = new Rect(-Fullwidth * 0.5f, -Fullheight * 0.5f, Fullwidth, Fullheight);
            TrueStoryTexture.pixelInset = rect;
        }

        // pixelinset gameover text
        if (Screen.width < 10000)
        {
            // The box comes from a 5.04:1 ratio, but the overlay is drawn at half its size and
            // centred: at 1024 px Fullheight ≈ 203.2, giving Rect(-256, -50.8, 512, 101.6). This
            // guard holds for any screen narrower than 10000 px.
            int Fullwidth = Screen.width;
            float Fullheight = Fullwidth / 5.04f;
            Rect rect = new Rect(-Fullwidth * 0.25f, -Fullheight * 0.25f, Fullwidth * 0.5f, Fullheight * 0.5f);
            ConcludingTexture.pixelInset = rect;
        }
	}
	
	/// <summary>
	/// Advances the timers, starts the cutscene once, and steps each active fade by Time.deltaTime,
	/// so every rate below is per second whatever the frame rate. The fade blocks are independent,
	/// and several can run in the same frame.
	/// </summary>
	void Update ()
	{
        // fade out the letter texture after the initial voice over
        if ((Timer > 112.0f) && (Timer < 113.0f))
        {
            // The letter starts fading in about 29.1 s into ProcessAnimation, so this closes it
            // about 83 s later. The flag is set again on every frame inside the one-second window.
            // The fade-out takes 0.325 / 0.2 = 1.625 s, which is longer than the window, so the
            // flag is never raised again after the letter's GameObject is destroyed.
            _fadeOUTDearRachelTexture = true;
        }

		if (PlayCutScene)
		{
            Timer += Time.deltaTime;

            if (!_playCutscene)
			{
                // Both helper scripts are told the cutscene is on before the coroutine's first
                // step runs.
                LeaveThisIslandScript.CutSceneOn = true;
                CrosshairFaderTextureBool.CameraTrackPlaying = true;
                StartCoroutine(ProcessAnimation());
			}
		}

        // Stop Low Drone and start loud drone
        if (_crossFadeMusic)
        {
            // Cross-fade: from volume 1 the level music reaches 0 after 2 s at 0.5 per second. The
            // final music rises 0.6 per second up to a cap of 0.9, so from 0 it reaches the cap
            // after 1.5 s. The block stops only when the level music hits 0, and the final music's
            // rise stops at that same moment.
            OriginalLevelMusic.volume = OriginalLevelMusic.volume - (Time.deltaTime * 0.5f);
            if (OriginalLevelMusic.volume <= 0)
            {
                OriginalLevelMusic.volume = 0;
                _crossFadeMusic = false;
            }

            FinalMusic.volume = FinalMusic.volume + (Time.deltaTime * 0.6f);
            if (FinalMusic.volume >= 0.9f)
            {
                FinalMusic.volume = 0.9f;
            }
        }

        // fade our original level music back in
        if (_fadeOriginalMusicBackIn)
        {
            // The level music rises 0.1 per second, so from 0 it takes 10 s. Reaching 1 destroys
            // this whole GameObject, which also stops any coroutine this component is still
            // running.
            OriginalLevelMusic.volume = OriginalLevelMusic.volume + (Time.deltaTime * 0.1f);
            if (OriginalLevelMusic.volume >= 1)
            {
                OriginalLevelMusic.volume = 1;
                Destroy(this.gameObject);
            }
        }

        // fade our camera fade texture out
        if (_fadeCameraFadeTextureOut)
        {        
            // Both camera-fade ramps move 0.2 per second, so crossing between 0 and the 0.5 cap
            // takes 2.5 s. This matches the 2.5 s wait after ProcessAnimation starts the fade-in.
            _fadeTextureAlpha = _fadeTextureAlpha - (Time.deltaTime * 0.2f);
            if (_fadeTextureAlpha <= 0.0f)
            {
                _fadeTextureAlpha = 0.0f;                
                _fadeCameraFadeTextureOut = false;
            }
            Color CameraFadeTextureColor = new Color(1.0f, 1.0f, 1.0f, _fadeTextureAlpha);
            CameraFadeTexture.color = CameraFadeTextureColor;
        }

        // fade our camera fade texture in
        if (_fadeCameraFadeTextureIn)
        {            
            _fadeTextureAlpha = _fadeTextureAlpha + (Time.deltaTime * 0.2f);
            if (_fadeTextureAlpha >= 0.5f)
            {
                _fadeTextureAlpha = 0.5f;
                _fadeCameraFadeTextureIn = false;
            }
            Color CameraFadeTextureColor = new Color(1.0f, 1.0f, 1.0f, _fadeTextureAlpha);
            CameraFadeTexture.color = CameraFadeTextureColor;
        }

        if (_fadeIMustRemember1Texture)
        {
            // Enabling the overlay here shows it from the first frame of the ramp. The 0.5 cap is
            // reached after 2.5 s, inside the 3 s wait ProcessAnimation allows.
            IMustRemember1Texture.enabled = true;
            _iMustRemember1Alpha = _iMustRemember1Alpha + (Time.deltaTime * 0.2f);
            if (_iMustRemember1Alpha >= 0.5f)
            {
                _iMustRemember1Alpha = 0.5f;
                _fadeIMustRemember1Texture = false;
            }
            Color IMustRemember1Color = new Color(1.0f, 1.0f, 1.0f, _iMustRemember1Alpha);
            IMustRemember1Texture.color = IMustRemember1Color;
        }

        if (_fadeOUTIMustRemember1Texture)
        {
            _iMustRemember1Alpha = _iMustRemember1Alpha - (Time.deltaTime * 0.2f);
            if (_iMustRemember1Alpha <= 0.0f)
            {
                _iMustRemember1Alpha = 0.0f;
                _fadeOUTIMustRemember1Texture = false;
                // Once this GameObject is destroyed, neither flag for this texture may be raised
                // again, or Update would touch a destroyed object.
                Destroy(IMustRemember1Texture.gameObject);
            }
            Color IMustRemember1Color = new Color(1.0f, 1.0f, 1.0f, _iMustRemember1Alpha);
            IMustRemember1Texture.color = IMustRemember1Color;
        }

        if (_fadeIMustRemember2Texture)
        {
            IMustRemember2Texture.enabled = true;
            _iMustRemember2Alpha = _iMustRemember2Alpha + (Time.deltaTime * 0.2f);
            if (_iMustRemember2Alpha >= 0.5f)
            {
                _iMustRemember2Alpha = 0.5f;
                _fadeIMustRemember2Texture = false;
            }
            Color IMustRemember2Color = new Color(1.0f, 1.0f, 1.0f, _iMustRemember2Alpha);
            IMustRemember2Texture.color = IMustRemember2Color;
        }

        if (_fadeOUTIMustRemember2Texture)
        {
            _iMustRemember2Alpha = _iMustRemember2Alpha - (Time.deltaTime * 0.2f);
            if (_iMustRemember2Alpha <= 0.0f)
            {
                _iMustRemember2Alpha = 0.0f;
                _fadeOUTIMustRemember2Texture = false;
                Destroy(IMustRemember2Texture.gameObject);
            }
            Color IMustRemember2Color = new Color(1.0f, 1.0f, 1.0f, _iMustRemember2Alpha);
            IMustRemember2Texture.color = IMustRemember2Color;
        }

        if (_fadeDearRachelTexture)
        {
            // The letter uses a 0.5 grey tint and a lower alpha cap of 0.325, which it reaches
            // after 1.625 s.
            DearRachelLetterTexture.enabled = true;
            _dearRachelLetterAlpha = _dearRachelLetterAlpha + (Time.deltaTime * 0.2f);
            if (_dearRachelLetterAlpha >= 0.325f)
            {
                _dearRachelLetterAlpha = 0.325f;
                _fadeDearRachelTexture = false;
            }
            Color DearRachelLetterColor = new Color(0.5f, 0.5f, 0.5f, _dearRachelLetterAlpha);
            DearRachelLetterTexture.color = DearRachelLetterColor;
        }

        if (_fadeOUTDearRachelTexture)
        {
            _dearRachelLetterAlpha = _dearRachelLetterAlpha - (Time.deltaTime * 0.2f);
            if (_dearRachelLetterAlpha <= 0.0f)
            {
                _dearRachelLetterAlpha = 0.0f;                
                _fadeOUTDearRachelTexture = false;
                Destroy(DearRachelLetterTexture.gameObject);
            }
            Color DearRachelLetterColor = new Color(0.5f, 0.5f, 0.5f, _dearRachelLetterAlpha);
            DearRachelLetterTexture.color = DearRachelLetterColor;
        }

        // The true-story, MM and concluding overlays each reach 0.5 after 2.5 s. ProcessAnimation
        // waits 5 s before fading each one out, so each holds at its peak for about 2.5 s.
        if (_fadeInTrueStoryTexture)
        {
            TrueStoryTexture.enabled = true;
            _trueStoryAlpha = _trueStoryAlpha + (Time.deltaTime * 0.2f);
            if (_trueStoryAlpha >= 0.5f)
            {
                _trueStoryAlpha = 0.5f;
                _fadeInTrueStoryTexture = false;
            }
            Color TrueStoryColor = new Color(0.5f, 0.5f, 0.5f, _trueStoryAlpha);
            TrueStoryTexture.color = TrueStoryColor;
        }

        if (_fadeOUTTrueStoryTexture)
        {
            _trueStoryAlpha = _trueStoryAlpha - (Time.deltaTime * 0.2f);
            if (_trueStoryAlpha <= 0.0f)
            {
                _trueStoryAlpha = 0.0f;
                _fadeOUTTrueStoryTexture = false;
                Destroy(TrueStoryTexture.gameObject);
            }
            Color TrueStoryColor = new Color(0.5f, 0.5f, 0.5f, _trueStoryAlpha);
            TrueStoryTexture.color = TrueStoryColor;
        }

        if (_fadeInMMTexture)
        {
            MMTexture.enabled = true;
            _MMAlpha = _MMAlpha + (Time.deltaTime * 0.2f);
            if (_MMAlpha >= 0.5f)
            {
                _MMAlpha = 0.5f;
                _fadeInMMTexture = false;
            }
            Color MMTextureColor = new Color(0.5f, 0.5f, 0.5f, _MMAlpha);
            MMTexture.color = MMTextureColor;
        }

        if (_fadeOUTMMTexture)
        {
            _MMAlpha = _MMAlpha - (Time.deltaTime * 0.2f);
            if (_MMAlpha <= 0.0f)
            {
                _MMAlpha = 0.0f;
                _fadeOUTMMTexture = false;
                Destroy(MMTexture.gameObject);
            }
            Color MMTextureColor = new Color(0.5f, 0.5f, 0.5f, _MMAlpha);
            MMTexture.color = MMTextureColor;
        }

        if (_fadeInConcludingTexture)
        {
            ConcludingTexture.enabled = true;
            _concludingAlpha = _concludingAlpha + (Time.deltaTime * 0.2f);
            if (_concludingAlpha >= 0.5f)
            {
                _concludingAlpha = 0.5f;
                _fadeInConcludingTexture = false;
            }
            Color ConcludingTextureColor = new Color(0.5f, 0.5f, 0.5f, _concludingAlpha);
            ConcludingTexture.color = ConcludingTextureColor;
        }

        if (_fadeOUTConcludingTexture)
        {
            _concludingAlpha = _concludingAlpha - (Time.deltaTime * 0.2f);
            if (_concludingAlpha <= 0.0f)
            {
                _concludingAlpha = 0.0f;
                _fadeOUTConcludingTexture = false;
                Destroy(ConcludingTexture.gameObject);
            }
            Color ConcludingTextureColor = new Color(0.5f, 0.5f, 0.5f, _concludingAlpha);
            ConcludingTexture.color = ConcludingTextureColor;
        }

        // ProcessAnimation turns this on at 197.1 s; both loop timers count from that frame.
        if (PlayFinalCameraRotationPositions == true)
        {
            Timer_PlayFinalCameraRotation += Time.deltaTime;
            QuitTimer += Time.deltaTime;

            // Keys are ignored for the first 80 s, which is exactly one full cycle of the four 20
            // s views. After that any key clears the journal, the item counter and the sixteen
            // checkpoint flags, saves unless the build is a demo, and loads "IntroLogos".
            if ((QuitTimer >= 80) && (Input.anyKey))
            {
                // The list ReturnJournal gives back is cleared in place, as well as GlobalData's
                // own journal.
                Journal journalScript = GameObject.Find("__Player Logic").GetComponent<Journal>();
                System.Collections.Generic.List<JournalEntry> m_goodEntries = journalScript.ReturnJournal();
                m_goodEntries.Clear();
                GlobalData.Instance.Journal.Clear();
                Item.staticNumber = 0; // resets so starts at 0 and increments each time    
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

                // If not a demo then write to the player prefs and therefore allow carry over
                if (!GlobalData.Instance.ThisBuildIsADemo)
                {
                    FileIO.SaveQuitDataMenu();
                }

                // The cursor is released before the scene load.
                Screen.lockCursor = false;
                Application.LoadLevel("IntroLogos");
            }

            // Runs the same reset as the key path, but without input, once the loop has run for
            // 300 s.
            if (QuitTimer >= 300)
            {
                Journal journalScript = GameObject.Find("__Player Logic").GetComponent<Journal>();
                System.Collections.Generic.List<JournalEntry> m_goodEntries = journalScript.ReturnJournal();
                m_goodEntries.Clear();
                GlobalData.Instance.Journal.Clear();
                Item.staticNumber = 0; // resets so starts at 0 and increments each time    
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

                // If not a demo then write to the player prefs and therefore allow carry over
                if (!GlobalData.Instance.ThisBuildIsADemo)
                {
                    FileIO.SaveQuitDataMenu();
                }

                Screen.lockCursor = false;
                Application.LoadLevel("IntroLogos");
            }

            // Every 20 s the view index steps 0→1→2→3→0. For example, 65 s into the loop it is 3,
            // after the crossings at 20, 40 and 60 s.
            if (Timer_PlayFinalCameraRotation >= 20.0f)
            {
                FinalCameraPositions = FinalCameraPositions + 1;
                if (FinalCameraPositions > 3)
                {
                    FinalCameraPositions = 0;
                }
                Timer_PlayFinalCameraRotation = 0.0f;
            }

            // The chosen view's fixed position and rotation are written again every frame, so the
            // camera holds that view for the full 20 s.
            if (FinalCameraPositions == 0)
            {
                CutsceneCam.transform.position = new Vector3(161.185f, 4.895f, -249.13f);
                CutsceneCam.transform.rotation = new Quaternion(0.0f, -0.9f, 0.0f, 0.3f);
            }
            else if (FinalCameraPositions == 1)
            {
                CutsceneCam.transform.position = new Vector3(139.73f, 8.37f, -68.5f);
                CutsceneCam.transform.rotation = new Quaternion(0.0f, -0.9f, 0.0f, 0.4f);
            }
            else if (FinalCameraPositions == 2)
            {
                CutsceneCam.transform.position = new Vector3(-136.7405f, 4.356067f, -167.4698f);
                CutsceneCam.transform.rotation = new Quaternion(-0.1f, 1.0f, 0.1f, 0.1f);
            }
            else if (FinalCameraPositions == 3)
            {                
                CutsceneCam.transform.position = new Vector3(-113.25f, 5.69f, -65.63f);
                CutsceneCam.transform.rotation = new Quaternion(-0.1f, 1.0f, 0.1f, 0.1f);
            }
        }
	}    

    /// <summary>
    /// Timed script of the cutscene, with times in seconds from its start. It freezes input, swaps
    /// cameras and listeners at 4 s, starts the letter narration at 29.1 s and the second narration
    /// at 138.1 s. It starts the camera loop at 197.1 s, begins its last fade-out at 223.1 s and
    /// ends at 226.1 s. Most visual changes are made by raising flags that Update acts on.
    /// </summary>
    IEnumerator ProcessAnimation()
    {
        _playCutscene = true;

        // A SphereCollider on the cutscene camera is enabled only if one is attached.
        SphereCollider sc = CutsceneCam.gameObject.GetComponent<SphereCollider>();
        if (sc)
        {
            sc.enabled = true;
        }

        // Player input is fully blocked: no examining, no movement, no cursor, and both mouse-look
        // scripts are off.
        seq.enabled = true;
        RayCastingAndPickingScript.CanWeExamineAnObject = false;
        CharacterMotorScript.canControl = false;
        RayCastingAndPickingScript.ShowCursorGUI = false;
        MouseLook1.enabled = false;
        MouseLook2.enabled = false;

        // Destroy coughing gameobject
        Destroy(CoughingScript.gameObject);

        // Only splashes found by tag in Start are destroyed; any created after Start remain.
        for (int i = 0; i < _waterSplashes.Length; i++)
        {
            Destroy(_waterSplashes[i]);
        }        

        // fade camera fade texture in        
        CameraFadeTexture.color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        // Alpha is set to zero before the overlay is enabled, and _fadeTextureAlpha is 0 from
        // Start, so Update ramps it from 0 to 0.5 over the next 2.5 s.
        CameraFadeTexture.enabled = true;
        _fadeCameraFadeTextureIn = true;
        yield return new WaitForSeconds(2.5f);

        // cranck up the terrain check on the OptimisePlacedTerrainAssets                        
        OptimisePlacedTerrainAssetsScript.PlayerTrans = CutsceneCam.transform;
        // The terrain optimiser now tracks the cutscene camera with a 0.05 check time, 200
        // distance and 350 count. At 138.1 s the distances and counts rise to 400 and 450, while
        // the check times stay at 0.05.
        OptimisePlacedTerrainAssetsScript.CheckTime = 0.05f;
        OptimisePlacedTerrainAssetsScript.CheckTimeLONG = 0.05f;
        OptimisePlacedTerrainAssetsScript.CheckDistance = 200.0f;
        OptimisePlacedTerrainAssetsScript.CheckDistanceLONG = 200.0f;
        OptimisePlacedTerrainAssetsScript.CheckNo = 350;
        OptimisePlacedTerrainAssetsScript.CheckNoLONG = 350;
        yield return new WaitForSeconds(1.5f);

        // Play sound
        if (GlobalData.Instance.MusicOn)
        {
            // The final music plays only if music is enabled, but the cross-fade runs either way,
            // so the level music always fades out.
            FinalMusic.Play();
        }               

        _crossFadeMusic = true;
        // Cameras and their AudioListeners are swapped together, so sound is heard from the
        // cutscene camera from this frame on.
        CutsceneCam.enabled = true;
		PlayerCam.enabled = false;
        PlayerCam.gameObject.GetComponent<AudioListener>().enabled = false;
        CutsceneCam.gameObject.GetComponent<AudioListener>().enabled = true;

        // The four effect objects are parented to the cutscene camera at its origin so they travel
        // with it.
        MistCloud.transform.parent = CutsceneCam.transform;
        MistCloud.transform.localPosition = Vector3.zero;

        MistSystem.transform.parent = CutsceneCam.transform;
        MistSystem.transform.localPosition = Vector3.zero;

        RainSystem.transform.parent = CutsceneCam.transform;
        RainSystem.transform.localPosition = Vector3.zero;

        Leaves.transform.parent = CutsceneCam.transform;
        Leaves.transform.localPosition = Vector3.zero;

        // The widescreen bars appear at half opacity with 1 s fades, just before the sequencer
        // starts.
        widescreenBars.FadeDelay = 0.0f;
        widescreenBars.FadeInTime = 1.0f;
        widescreenBars.Opacity = 0.5f;
        widescreenBars.OpacityTime = 3000.0f;
        widescreenBars.FadeOutTime = 1.0f;
        widescreenBars.ShowBars = true;
        seq.Play();
        yield return new WaitForSeconds(0.1f);
        // After 0.1 s the overlay fades from 0.5 to 0 over 2.5 s.
        _fadeCameraFadeTextureOut = true;

        yield return new WaitForSeconds(25.0f);

        if (GlobalData.Instance.NarrationOn)
        {
            DearRachelVO.Play();
        }
        // At 29.1 s the letter overlay starts fading in whether or not its narration plays.
        _fadeDearRachelTexture = true;

        yield return new WaitForSeconds(105.0f);        

        // At 134.1 s the overlay returns at 0.5 alpha at once, with no ramp.
        CameraFadeTexture.enabled = true;        
        CameraFadeTexture.color = new Color(1.0f, 1.0f, 1.0f, 0.5f);        
        yield return new WaitForSeconds(4.0f);

        // crank down optimization
        OptimisePlacedTerrainAssetsScript.CheckDistance = 400.0f;
        OptimisePlacedTerrainAssetsScript.CheckDistanceLONG = 400.0f;
        OptimisePlacedTerrainAssetsScript.CheckNo = 450;
        OptimisePlacedTerrainAssetsScript.CheckNoLONG = 450;

        if (GlobalData.Instance.NarrationOn)
        {
            MySonIsDeadVO.Play();
        }
        // At 138.1 s the first line fades in. It swaps with the second line at 176.1 s, and the
        // second line fades out at 194.1 s.
        _fadeIMustRemember1Texture = true;        
        yield return new WaitForSeconds(3.0f);

        yield return new WaitForSeconds(35.0f);

        _fadeOUTIMustRemember1Texture = true;
        _fadeIMustRemember2Texture = true;
        yield return new WaitForSeconds(3.0f);

        yield return new WaitForSeconds(15.0f);   
        
        _fadeOUTIMustRemember2Texture = true;        
        yield return new WaitForSeconds(3.0f);

        // At 197.1 s the camera loop and QuitTimer start while the overlay fade-out begins.
        PlayFinalCameraRotationPositions = true;
        _fadeCameraFadeTextureOut = true;
        yield return new WaitForSeconds(5.0f);

        // fade in true story
        _fadeInTrueStoryTexture = true;
        yield return new WaitForSeconds(3.0f);       

        yield return new WaitForSeconds(2.0f);

        // fade out true story
        _fadeOUTTrueStoryTexture = true;
        yield return new WaitForSeconds(3.0f);

        // fade in MM Texture
        _fadeInMMTexture = true;
        // The cycle music starts with the MM overlay at 210.1 s, if music is enabled.
        if (GlobalData.Instance.MusicOn)
        {
            CycleMusic.Play();
        }        
        yield return new WaitForSeconds(3.0f);

        yield return new WaitForSeconds(2.0f);

        // fade out MM Texture
        _fadeOUTMMTexture = true;
        yield return new WaitForSeconds(3.0f);
        
        // fade in concluding Texture
        _fadeInConcludingTexture = true;
        yield return new WaitForSeconds(3.0f);

        yield return new WaitForSeconds(2.0f);

        // fade out concluding Texture
        _fadeOUTConcludingTexture = true;
        yield return new WaitForSeconds(3.0f);
    }

    // Put the script icon on the Game Object
    void OnDrawGizmos()
    {
        // This draws only in the editor. Unity looks up the named icon file in the project's
        // Gizmos folder.
        Gizmos.DrawIcon(transform.position, "CutSceneNode.psd", false);
    }

}
