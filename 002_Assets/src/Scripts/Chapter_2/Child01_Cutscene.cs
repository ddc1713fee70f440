/*
 * Plays a one-shot scripted scene with a boy character when an object named Player enters this
 * trigger. OnTriggerEnter raises PlayCutScene, and Update starts the ProcessAnimation coroutine
 * once. The coroutine locks input and runs the sequencer on the cutscene camera for 20 s. It then
 * moves the boy through three fixed positions in view of the player camera and turns on radial
 * blur. Finally it removes the boy and returns control; this object itself is not destroyed, so
 * PlayCutScene and Timer stay set.
 */
using UnityEngine;
using System.Collections;

public class Child01_Cutscene : MonoBehaviour
{
    public GameObject Boy;
    private Transform _boyTransform;
    public Camera PlayerCam;
    public Camera CutsceneCam;
    public USSequencer seq;
    public CharacterMotor CharacterMotorScript;
    public RayCastingAndPicking RayCastingAndPickingScript;
    public Postprocessor PostprocessorScript;
    public MouseLook MouseLook1;
    public MouseLook MouseLook2;
    private Postprocessor _postProcessorScript;
    public LeaveThisIsland_NEW LeaveThisIslandScript;
    public FadeTexture_Bool CrosshairFaderTextureBool;
    public Animation boyAnimation;
    public AudioSource SoundSource;
    public AudioClip SoundClip;
    public bool PlayCutScene;
    /// <summary>
    /// The coroutine sets this before its first yield, so Update starts it only once.
    /// </summary>
    private bool _playAnimation;
    public float Timer = 0;
    public FadeGuiTexture_FullControl widescreenBars;

    // Use this for initialization
    void Start()
    {
        MeshRenderer BoxMeshRenderer = gameObject.GetComponent<MeshRenderer>();
        Destroy(BoxMeshRenderer);

        SoundSource.clip = SoundClip;
        SoundSource.loop = true;

        PlayCutScene = false;
        _playAnimation = false;
        Timer = 0;
        widescreenBars = GameObject.Find("WidescreenBars").GetComponent<FadeGuiTexture_FullControl>();
        // Needs a scene object named __Game Logic; the Postprocessor found here is the one whose
        // radial blur is switched on later.
        _postProcessorScript = GameObject.Find("__Game Logic").GetComponent<Postprocessor>();
        _boyTransform = Boy.transform;
    }

    // Update is called once per frame
    void Update()
    {
        if (PlayCutScene)
        {
            Timer += Time.deltaTime;

            if (!_playAnimation)
            {
                LeaveThisIslandScript.CutSceneOn = true;
                CrosshairFaderTextureBool.CameraTrackPlaying = true;
                StartCoroutine(ProcessAnimation());
            }
        }
    }

    // Event trigger
    void OnTriggerEnter(Collider other)
    {
        if (other.name.Equals("Player"))
        {
            PlayCutScene = true;
        }
    }

    IEnumerator ProcessAnimation()
    {
        // Prepare the scene.
        _playAnimation = true;
        seq.enabled = true;
        RayCastingAndPickingScript.CanWeExamineAnObject = false;
        CharacterMotorScript.canControl = false;
        RayCastingAndPickingScript.ShowCursorGUI = false;
        MouseLook1.enabled = false;
        MouseLook2.enabled = false;

        // Play uSequencer animation.
        seq.Play();
        yield return new WaitForSeconds(0.1f);
        CutsceneCam.enabled = true;
        PlayerCam.enabled = false;

        widescreenBars.FadeDelay = 0.0f;
        widescreenBars.FadeInTime = 1.0f;
        widescreenBars.Opacity = 0.5f;
        widescreenBars.OpacityTime = 40.0f;
        widescreenBars.FadeOutTime = 1.0f;
        widescreenBars.ShowBars = true;

        // Prepare the scene.
        boyAnimation.Play("Barrel");
        SoundSource.PlayOneShot(SoundClip);

        yield return new WaitForSeconds(20.0f);

        // Each jump sets an absolute world position, but Rotate adds to the current heading about
        // the boy's own up axis: 60, then 15, then 7 degrees, 82 in all.
        _boyTransform.position = new Vector3(104.4f, 5.845f, -82.5f);
        _boyTransform.Rotate(0, 60, 0);
        boyAnimation.Play("Boy01_Idle_Beathing");
        CutsceneCam.enabled = false;
        PlayerCam.enabled = true;

        yield return new WaitForSeconds(2.0f);
        _boyTransform.position = new Vector3(109.84f, 6.53f, -79.32f);
        _boyTransform.Rotate(0, 15, 0);

        yield return new WaitForSeconds(2.0f);
        _boyTransform.position = new Vector3(113.44f, 7.29f, -78.84f);
        _boyTransform.Rotate(0, 7, 0);

        // Mouse look returns here, 5 s before movement and the cursor do.
        _postProcessorScript.RunRadialBlur = true;
        MouseLook1.enabled = true;
        MouseLook2.enabled = true;

        yield return new WaitForSeconds(5.0f);

        // Counting from seq.Play, the boy is removed and movement returns after 0.1 + 20 + 2 + 2 +
        // 5 = 29.1 s.
        Destroy(Boy);
        CharacterMotorScript.canControl = true;
        RayCastingAndPickingScript.ShowCursorGUI = true;
        LeaveThisIslandScript.CutSceneOn = false;
        CrosshairFaderTextureBool.CameraTrackPlaying = false;
        RayCastingAndPickingScript.CanWeExamineAnObject = true;
    }

    void OnDrawGizmos()
    {
        Gizmos.DrawIcon(transform.position, "CutSceneNode.psd");
    }
}
