/*
 * Plays the opening sequence. The player camera stays off while the cutscene camera shows the
 * scene for 49 s. ProcessEndScene then fades a logo and two titles in and out with iTween, runs
 * the sequencer, fades the screen to black, shows a text card and hands control back to the
 * player. Update only counts time and launches that coroutine once.
 */
using UnityEngine;
using System.Collections;

public class InitialCameraPan_and_Titles : MonoBehaviour
{
    public Camera PlayerCam;
    public Camera CutsceneCam;
    public USSequencer seq;
    public GUITexture TrueStory;
    public GUITexture Title1;
    public GUITexture Title2;
    public GUITexture DortebexTitle;
    public GUITexture CameraFadeTex;    
    public bool CutScenePlaying = false;
    /// <summary>
    /// ProcessEndScene sets this before its first yield, so Update starts the coroutine only once.
    /// </summary>
    bool _processTitles = false;
    public float timer = 0.0f;
    public GameObject StartTitlesGO;
    public GUITexture GUICrosshair;
    public CharacterMotor CharacterMotorScript;
    public RayCastingAndPicking RayCastingAndPickingScript;
    public Postprocessor PostprocessorScript;
    public FadeTexture_Bool InGameCrosshairFadeScript;
    	
	void Start ()
    {
        InGameCrosshairFadeScript.InitialCutscenePlaying = true;
        // The crosshair stays fully transparent, and its fader is told a cutscene is running,
        // until ProcessEndScene restores both.
        GUICrosshair.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        PlayerCam.enabled = false;
        CutsceneCam.enabled = true;
        CutScenePlaying = true;
        timer = 0.0f;
        _processTitles = false;

        TrueStory.color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        Title1.color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        Title2.color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        DortebexTitle.color = new Color(1.0f, 1.0f, 1.0f, 0.0f);

        // pixelinset main text
        if (Screen.width < 1280)
        {
            int Fullwidth = Screen.width;
            float Fullheight = Fullwidth / 19.1f;
            Rect rect = new Rect(-Fullwidth * 0.5f, -Fullheight * 0.5f, Fullwidth, Fullheight);
            TrueStory.guiTexture.pixelInset = rect;
        }

        // pixelinset logo text
        if (Screen.width < 1280)
        {
            int Fullwidth = Screen.width;
            float Fullheight = Fullwidth / 3.478f;
            Rect rect = new Rect(-Fullwidth * 0.25f, -Fullheight * 0.25f, Fullwidth * 0.5f, Fullheight * 0.5f);
            DortebexTitle.guiTexture.pixelInset = rect;
        }
        
        // pixelinset first_title text
        if (Screen.width < 1280)
        {
            // Width is the screen width / 3.6 and height is 1.185 times that: at 1024 px this is
            // about 284.4 × 337.1, centred.
            float Fullwidth = Screen.width / 3.6f;
            float Fullheight = Fullwidth * 1.185f;
            Rect rect = new Rect(-Fullwidth * 0.5f, -Fullheight * 0.5f, Fullwidth, Fullheight);
            Title1.guiTexture.pixelInset = rect;
        }

        // pixelinset second_title text        
        if (Screen.width < 1280)
        {
            // At 1024 px the title is about 832.5 × 301.5, centred on its anchor.
            float Fullwidth = Screen.width / 1.23f;
            float Fullheight = Fullwidth / 2.761f;
            Rect rect = new Rect(-Fullwidth * 0.5f, -Fullheight * 0.5f, Fullwidth, Fullheight);
            Title2.guiTexture.pixelInset = rect;
        }

        // set pixel inset value for camera fade texture
        Rect cameraFadeRect = new Rect(-Screen.width / 2, -Screen.height / 2, Screen.width, Screen.height);
        // Screen.width / 2 is integer division. At 1024 × 768 this gives (-512, -384, 1024, 768),
        // which covers the whole screen from a centred anchor.
        CameraFadeTex.pixelInset = cameraFadeRect;

        // make sure alpha is set correctly        
        CameraFadeTex.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        // The player cannot move and sees no cursor until ProcessEndScene ends.
        CharacterMotorScript.canControl = false;
        RayCastingAndPickingScript.ShowCursorGUI = false;
	}
	
	void Update ()
    {
        // move on our timer
        timer += Time.deltaTime;

        // Fires 49 s after Start.
        if (timer > 49.0f && !_processTitles)
        {
            StartCoroutine(ProcessEndScene());
        }

    }

    /// <summary>
    /// Timeline from launch: the titles take 20 s and the sequencer starts at 20 s. The screen goes
    /// black from 42 to 47 s, and the sequencer stops at 55 s. Control returns at 61 s and
    /// greyscale turns off at 91 s.
    /// </summary>
    IEnumerator ProcessEndScene()
    {
        _processTitles = true;

        // fade in logo        
        DortebexTitle.enabled = true;
        // The fade-out is started 3 s into this 6 s fade-in.
        iTween.FadeTo(DortebexTitle.gameObject, 1, 6.0f);
        yield return new WaitForSeconds(3.0f);

        // fade out logo
        iTween.FadeTo(DortebexTitle.gameObject, 0, 3.0f);
        yield return new WaitForSeconds(3.0f);

        // fade in title_first
        Title1.enabled = true;
        iTween.FadeTo(Title1.gameObject, 1, 6.0f);
        yield return new WaitForSeconds(3.0f);

        // fade out title_first
        iTween.FadeTo(Title1.gameObject, 0, 3.0f);
        yield return new WaitForSeconds(3.0f);

        // fade in title_second
        Title2.enabled = true;
        iTween.FadeTo(Title2.gameObject, 1, 6.0f);
        yield return new WaitForSeconds(4.0f);

        // fade out title_second
        iTween.FadeTo(Title2.gameObject, 0, 4.0f);
        yield return new WaitForSeconds(4.0f);

        // start sequencer
        seq.Play();

        // CameraFadeTex was set to black at zero alpha in Start, so fading it to 1 next turns the
        // screen black.
        yield return new WaitForSeconds(22.0f);

        // fade cameraTex out
        iTween.FadeTo(CameraFadeTex.gameObject, 1, 5.0f);
        yield return new WaitForSeconds(5.0f);

        // fade in text
        TrueStory.enabled = true;
        iTween.FadeTo(TrueStory.gameObject, 1, 6.0f);
        yield return new WaitForSeconds(4.0f);

        // fade out text
        iTween.FadeTo(TrueStory.gameObject, 0, 4.0f);
        yield return new WaitForSeconds(4.0f);

        // stop sequencer 
        seq.Stop();

        Destroy(Title1.gameObject);
        Destroy(Title2.gameObject);
        Destroy(DortebexTitle.gameObject);
        Destroy(TrueStory.gameObject);

        // Switch cameras so player cam starts centered
        CutsceneCam.enabled = false;
        // The camera swap happens while the screen is fully black.
        PlayerCam.enabled = true;     

        // fade camerafade texture
        iTween.FadeTo(CameraFadeTex.gameObject, 0, 5.0f);
        yield return new WaitForSeconds(6.0f);
        
        CameraFadeTex.enabled = false;
        Destroy(CameraFadeTex.gameObject);

        // Destroy start of game trigger
        Destroy(StartTitlesGO);    

        // StartEnablingPlayerControls
        CharacterMotorScript.canControl = true;
        RayCastingAndPickingScript.ShowCursorGUI = true;

        InGameCrosshairFadeScript.InitialCutscenePlaying = false;

        yield return new WaitForSeconds(30.0f);
        // Greyscale turns off 30 s after control returns. The cutscene camera is then parked at
        // the same coordinates as view 2 of the final cutscene loop. Destroy(this) removes only
        // this component and leaves its GameObject in place.
        PostprocessorScript.SetGreyScale = false;

        // set cutscene camera to final GD map position
        CutsceneCam.transform.position = new Vector3(-136.7405f, 4.356067f, -167.4698f);

        // destroy this game object as we are finished
        Destroy(this);
    }
}
