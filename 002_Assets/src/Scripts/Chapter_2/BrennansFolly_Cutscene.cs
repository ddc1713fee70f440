/*
 * Runs a one-shot camera cutscene when an object named Player enters this trigger volume.
 * OnTriggerEnter only raises PlayCutScene; Update sees it and starts the ProcessAnimation
 * coroutine, which locks player input, swaps cameras, shows the widescreen bars and then hands
 * control back after fixed waits. The coroutine never changes volumes or alphas itself: it sets
 * private flags, and Update performs the per-frame ramps they request. The last ramp brings the
 * level music back to full volume and then destroys this whole GameObject, which ends the sequence
 * for good.
 */
using UnityEngine;
using System.Collections;

public class BrennansFolly_Cutscene : MonoBehaviour
{
    public Camera PlayerCam;
    public Camera CutsceneCam;
    public AudioSource OriginalLevelMusic;
    public AudioSource CaveMusic;
    public SkinnedMeshRenderer FishermanMeshRenderer;
    public AudioSource VOSource;
    public USSequencer seq;
    public CharacterMotor CharacterMotorScript;
    public RayCastingAndPicking RayCastingAndPickingScript;
    public MouseLook MouseLook1;
    public MouseLook MouseLook2;
    public Coughing CoughingScript; //Turns off the Fisherman's coughing.
    public LeaveThisIsland_NEW LeaveThisIslandScript;
    public FadeTexture_Bool CrosshairFaderTextureBool;
    public bool PlayCutScene;
    /// <summary>
    /// The coroutine sets this on its first line, before its first yield, so it is already true
    /// when StartCoroutine returns and Update never starts a second copy.
    /// </summary>
    private bool _playCutscene;

    private bool _crossFadeMusic;
    private bool _fadeOriginalMusicBackIn;
	
	private bool _fadeCameraFadeTexture;
	
	public bool _fadeIMustRemember1Texture;
	public bool _fadeIMustRemember2Texture;
	public bool _fadeOUTIMustRemember1Texture;
	public bool _fadeOUTIMustRemember2Texture;
	
	public FadeGuiTexture_FullControl widescreenBars;
	
	public GUITexture CameraFadeTexture;
	/// <summary>
	/// Start sets this to 0.5; at 0.1 per second it reaches 0 in 5 s, the same length as the
	/// coroutine's last wait.
	/// </summary>
	private float _fadeTextureAlpha;
	
	public GUITexture IMustRemember1Texture;
	private float _iMustRemember1Alpha;
	
	public GUITexture IMustRemember2Texture;
	private float _iMustRemember2Alpha;
	
	/// <summary>
	/// Counts seconds from the player's entry and keeps counting after the sequence ends, until
	/// this object is destroyed.
	/// </summary>
	public float Timer = 0;

    // Use this for initialization
    void Start()
    {
		// Removes the MeshRenderer on this trigger object so the volume is not drawn during play.
		MeshRenderer BoxMeshRenderer = gameObject.GetComponent<MeshRenderer>();
        Destroy(BoxMeshRenderer);
		
        PlayCutScene = false;
		
		// Needs a scene object named WidescreenBars carrying FadeGuiTexture_FullControl; if that
		// object is absent, GetComponent is called on null and Start stops with an exception.
		widescreenBars = GameObject.Find("WidescreenBars").GetComponent<FadeGuiTexture_FullControl>();
		
		_fadeTextureAlpha = 0.5f;
		_iMustRemember1Alpha = 0.0f;
		_iMustRemember2Alpha = 0.0f;
    }

    // Update is called once per frame
    void Update()
    {
        if (PlayCutScene)
        {
			Timer += Time.deltaTime;
			
            if (!_playCutscene)
            {
                LeaveThisIslandScript.CutSceneOn = true;
                CrosshairFaderTextureBool.CameraTrackPlaying = true;
                StartCoroutine(ProcessAnimation());
            }
        }

        if (_crossFadeMusic)
        {
            // Starting from volume 1, the level music reaches 0 after 2 s; starting from 0, the
            // cave music reaches its 0.9 cap after 1.5 s. Clearing the flag when the level music
            // hits 0 also stops the cave ramp.
            OriginalLevelMusic.volume = OriginalLevelMusic.volume - (Time.deltaTime * 0.5f);

            if (OriginalLevelMusic.volume <= 0)
            {
                OriginalLevelMusic.volume = 0;

                _crossFadeMusic = false;
            }

            CaveMusic.volume = CaveMusic.volume + (Time.deltaTime * 0.6f);

            if (CaveMusic.volume >= 0.9f)
            {
                CaveMusic.volume = 0.9f;
            }
        }
        
        if (_fadeOriginalMusicBackIn)
        {
            // At 0.1 per second the music takes 10 s to climb from 0 to 1. Only then is this
            // GameObject destroyed, and by that point the coroutine has already finished.
            OriginalLevelMusic.volume = OriginalLevelMusic.volume + (Time.deltaTime * 0.1f);

            if (OriginalLevelMusic.volume >= 1)
            {
                OriginalLevelMusic.volume = 1;

                Destroy(gameObject);
            }
        }
		
		if (_fadeCameraFadeTexture)
		{
			_fadeTextureAlpha = _fadeTextureAlpha - (Time.deltaTime * 0.1f);
            if (_fadeTextureAlpha <= 0)
            {
                _fadeTextureAlpha = 0;
            }
			
            Color CameraFadeTextureColor = new Color(1, 1, 1, _fadeTextureAlpha);
            CameraFadeTexture.color = CameraFadeTextureColor;
        }
		
		// Each caption alpha ramps at 0.2 per second: it takes 2.5 s to rise from 0 to the 0.5 cap
		// and 2.5 s to fall back to 0.
		if (_fadeIMustRemember1Texture)
        {
			IMustRemember1Texture.enabled = true;
			
            _iMustRemember1Alpha = _iMustRemember1Alpha + (Time.deltaTime * 0.2f);
			
            if (_iMustRemember1Alpha >= 0.5f)
            {
                _iMustRemember1Alpha = 0.5f;
				
				_fadeIMustRemember1Texture = false;
            }
			
            Color IMustRemember1Color = new Color(1, 1, 1, _iMustRemember1Alpha);
            IMustRemember1Texture.color = IMustRemember1Color;
        }
		
        if (_fadeOUTIMustRemember1Texture)
        {
            _iMustRemember1Alpha = _iMustRemember1Alpha - (Time.deltaTime * 0.2f);

            if (_iMustRemember1Alpha <= 0)
            {
                _iMustRemember1Alpha = 0;
				
				_fadeOUTIMustRemember1Texture = false;
				
                // Destroy takes effect at the end of the frame, so the colour write just below
                // still lands.
                Destroy(IMustRemember1Texture.gameObject);
            }

            Color IMustRemember1Color = new Color(1, 1, 1, _iMustRemember1Alpha);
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
			
            Color IMustRemember2Color = new Color(1, 1, 1, _iMustRemember2Alpha);
            IMustRemember2Texture.color = IMustRemember2Color;
        }
		
        if (_fadeOUTIMustRemember2Texture)
        {
            _iMustRemember2Alpha = _iMustRemember2Alpha - (Time.deltaTime * 0.2f);

            if (_iMustRemember2Alpha <= 0)
            {
                _iMustRemember2Alpha = 0;
				
				_fadeOUTIMustRemember2Texture = false;
				
                Destroy(IMustRemember2Texture.gameObject);
            }

            Color IMustRemember2Color = new Color(1, 1, 1, _iMustRemember2Alpha);
            IMustRemember2Texture.color = IMustRemember2Color;
        }
    }

    // Event trigger
    void OnTriggerEnter(Collider other)
    {
        // Matches the entering object's name exactly. Entering again later starts nothing new,
        // because the coroutine guard stays set.
        if (other.name.Equals("Player"))
        {
            PlayCutScene = true;
        }
    }

    IEnumerator ProcessAnimation()
    {
        // Prepare the scene.
        _playCutscene = true;
        seq.enabled = true;
        RayCastingAndPickingScript.CanWeExamineAnObject = false;
        CharacterMotorScript.canControl = false;
        RayCastingAndPickingScript.ShowCursorGUI = false;
        MouseLook1.enabled = false;
        MouseLook2.enabled = false;

        // Cave music starts only when music is on globally, but the crossfade flag is set either
        // way, so the level music still fades out.
        if (GlobalData.Instance.MusicOn == true)
        {
            CaveMusic.Play();
        }

        _crossFadeMusic = true;
        CoughingScript.enabled = false;
        // Hides the fisherman model for the duration; it is shown again when control returns.
        FishermanMeshRenderer.enabled = false;
        
        // Play uSequencer animation.
        seq.Play();
        yield return new WaitForSeconds(0.1f);
        CutsceneCam.enabled = true;
        PlayerCam.enabled = false;
        
		widescreenBars.FadeDelay = 0.0f;
        widescreenBars.FadeInTime = 1.0f;
        widescreenBars.Opacity = 0.5f;
        // The bars hold for 120 s, the same as the wait below.
        widescreenBars.OpacityTime = 120.0f;
        widescreenBars.FadeOutTime = 1.0f;
        widescreenBars.ShowBars = true;
		
        yield return new WaitForSeconds(120.0f);
        
		// The overlay appears at 0.5 alpha as the view returns to the player camera; 2 s later it
		// begins fading out.
		CameraFadeTexture.enabled = true;
		
		CutsceneCam.enabled = false;
        PlayerCam.enabled = true;
        
		yield return new WaitForSeconds(2.0f);
		
        _fadeCameraFadeTexture = true;
        
		yield return new WaitForSeconds(5.0f);
		
		// Counting from seq.Play, input and the fisherman model come back after 0.1 + 120 + 2 + 5
		// = 127.1 s.
		FishermanMeshRenderer.enabled = true;
        CharacterMotorScript.canControl = true;
        RayCastingAndPickingScript.ShowCursorGUI = true;
        MouseLook1.enabled = true;
        MouseLook2.enabled = true;
        LeaveThisIslandScript.CutSceneOn = false;
        CrosshairFaderTextureBool.CameraTrackPlaying = false;
        RayCastingAndPickingScript.CanWeExamineAnObject = true;
        _fadeOriginalMusicBackIn = true;
        // Destroys only the cave AudioSource component; the level music keeps fading in through
        // Update.
        Destroy(CaveMusic);
        CoughingScript.enabled = true;
    }
	
	void OnDrawGizmos()
	{
		// Editor-only marker at the trigger's position; DrawIcon looks the file up in the
		// project's Gizmos folder.
		Gizmos.DrawIcon(transform.position, "CutSceneNode.psd");
	}
}
