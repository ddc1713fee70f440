/*
 * Holds camera, audio, input and fade references for an end cutscene. Start clears PlayCutScene
 * and Timer, finds the widescreen bars and sets the fade alpha to 0.5; Update does no work.
 */
using UnityEngine;

public class FinalCutscene : MonoBehaviour 
{
	public Camera PlayerCam;
	public Camera CutsceneCam;

	public AudioSource OriginalLevelMusic;
	public AudioSource CutsceneMusic;
	public AudioSource VOSource;

	public CharacterMotor CharacterMotorScript;
	public RayCastingAndPicking RayCastingAndPickingScript;
	public MouseLook MouseLook1;
	public MouseLook MouseLook2;
	public Coughing CoughingScript;
	public LeaveThisIsland_NEW LeaveThisIslandScript;
	public FadeTexture_Bool CrosshairFaderTextureBool;

	public bool PlayCutScene;
	private bool _playCutscene;

	private bool _crossFadeMusic;
	private bool _fadeOriginalMusicBackIn;

	private bool _fadeCameraFadeTexture;

	public FadeGuiTexture_FullControl widescreenBars;
	public GUITexture CameraFadeTexture;
	private float _fadeTextureAlpha;

	public float Timer;

	void Start () 
	{
		PlayCutScene = false;

		Timer = 0f;

		// Looked up by name, replacing any Inspector value; if no WidescreenBars object exists,
		// this throws.
		widescreenBars = GameObject.Find("WidescreenBars").GetComponent<FadeGuiTexture_FullControl>();
		
		_fadeTextureAlpha = 0.5f;
	}

	private void Update () 
	{
	}
}
