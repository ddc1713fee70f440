/*
 * Controls an electrical box in three steps. Once electricity is enabled, its material and light
 * fade toward red. A powered lever pull animates the handle, spawns sparks, fades the light to
 * green and marks the puzzle complete. A separate unpowered pull just swings the handle down and
 * back, and can be repeated. Opening the gate turns it, may play a sound and trigger percussion
 * music, and then destroys this puzzle's GameObject.
 */
using System.Collections;
using UnityEngine;

public class ElectricalBox1Puzzle : MonoBehaviour
{

    public GameObject Handle, SparksPrefab, Gate;
    public AudioSource HandleAudioSource, GateAudioSource;
    public Light Light1;
    public Material Material1;
    public bool LightOn;
    public bool IsTheElectricityEnabled { get; set; }
    public bool PuzzleComplete { get; set; }
    public bool PullLeaver { get; set; }
    public bool PullLeaverNoPower { get; set; }
    public bool OpenGate { get; set; }
    float _lightIntensity;
    Color _color;
    /// <summary>
    /// The guard flags start true. They go false while, or after, their coroutine runs, which stops
    /// Update starting duplicates. _changeLightColor switches the fade target from red to green.
    /// </summary>
    bool _pulltheleaver, _pulltheLeaverNoPower, _openGate, _sparksCreated, _changeLightColor;
    private readonly Hashtable _handleHT = new Hashtable();
    private readonly Hashtable _handleUpHT = new Hashtable();
    private readonly Hashtable _gateHT = new Hashtable();

    private InGameMusic _inGameMusicScript;

    // Use this for initialization
    void Awake()
    {

        _inGameMusicScript = GameObject.Find("__Audio Events").GetComponent<InGameMusic>();

        PuzzleComplete = false;
        IsTheElectricityEnabled = false;
        PullLeaver = false;
        PullLeaverNoPower = false;
        OpenGate = false;

        _pulltheleaver = true;
        _pulltheLeaverNoPower = true;
        _openGate = true;

        _changeLightColor = false;
        _sparksCreated = false;

        // Starts with the light red, disabled and at zero intensity, and the material black, so
        // the red fade in Update starts from darkness.
        Light1.color = Color.red;

        _lightIntensity = 0f;
        Light1.intensity = _lightIntensity;
        Light1.enabled = false;

        _color = new Color(0, 0, 0);
        Material1.color = _color;

        LightOn = false;

        _handleHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _handleHT.Add("time", 2f);
        // RotateBy multiplies by 360, so 0.5 is a 180 degree pull over 2 s. _handleUpHT turns it
        // back.
        _handleHT.Add("z", 0.5f);

        _handleUpHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _handleUpHT.Add("time", 2f);
        _handleUpHT.Add("z", -0.5f);

        _gateHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _gateHT.Add("time", 7f);
        // -0.25 × 360 turns the gate -90 degrees about y over 7 s.
        _gateHT.Add("y", -0.25f);
    }

    void Update()
    {
        // Lerp with Time.deltaTime moves a fraction of the remaining distance each frame. At 60
        // fps, intensity covers about 1/60 of the gap to 0.8 per frame, easing in toward 0.8
        // without a fixed end time. This stops once the green fade takes over.
        if (IsTheElectricityEnabled && !_changeLightColor)
        {
            _color = Color.Lerp(_color, Color.red, Time.deltaTime);
            Material1.color = _color;

            Light1.color = Color.red;
            Light1.enabled = true;
            _lightIntensity = Mathf.Lerp(_lightIntensity, 0.8f, Time.deltaTime);
            Light1.intensity = _lightIntensity;
        }

        // A powered pull and an unpowered pull are separate requests with separate guards.
        if (PullLeaver && _pulltheleaver)
        {
            StartCoroutine(PullTheLeaver());
        }

        if (PullLeaverNoPower && _pulltheLeaverNoPower)
        {
            StartCoroutine(PullTheLeaverNoPower());
        }

        if (OpenGate && _openGate)
        {
            StartCoroutine(OpenTheGate());
        }

        if (_changeLightColor)
        {
            _color = Color.Lerp(_color, new Color(0, 1, 0), Time.deltaTime); 
            Material1.color = _color;
            Light1.color = _color;
        }

    }

    /// <summary>
    /// _pulltheleaver is never set back, so a powered pull happens once. Removing the handle's
    /// collider happens before the animation.
    /// </summary>
    private IEnumerator PullTheLeaver()
    {

        _pulltheleaver = false;

        if (Handle.collider != null)
        {
            Destroy(Handle.collider);
        }
        

        iTween.RotateBy(Handle, _handleHT);

        yield return new WaitForSeconds(2f);

        if (GlobalData.Instance.SoundSFXOn)
        {
                HandleAudioSource.Play();
        }

        // _sparksCreated limits the spark prefab to a single instance.
        if (!_sparksCreated)
        {
            var Sparks = Instantiate(SparksPrefab) as GameObject;
            Sparks.name = "ElectricalBox1 Sparks";
            _sparksCreated = true;
        }

        _changeLightColor = true;
        PuzzleComplete = true;
        // The cymbal cue fires only if one of checkpoints 0 to 5 was started.
        if (GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started 
            || GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started)
            _inGameMusicScript.PlayCymbal = true;

    }

    /// <summary>
    /// Resets both its guard and its request after the 4 s down-and-up swing, so the unpowered pull
    /// can be repeated.
    /// </summary>
    private IEnumerator PullTheLeaverNoPower()
    {
        _pulltheLeaverNoPower = false;
        iTween.RotateBy(Handle, _handleHT);
        yield return new WaitForSeconds(2f);
        iTween.RotateBy(Handle, _handleUpHT);
        yield return new WaitForSeconds(2f);
        _pulltheLeaverNoPower = true;
        PullLeaverNoPower = false;
    }

    private IEnumerator OpenTheGate()
    {
        _openGate = false;

        if (Gate.collider != null)
        {
            Destroy(Gate.collider);
        }


        iTween.RotateBy(Gate, _gateHT);

        if (GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started
            || GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started)
        {
            if (GlobalData.Instance.SoundSFXOn)
            GateAudioSource.Play();
            // This wait runs for the clip's length even when SFX is off, so percussion always
            // starts after that delay within these checkpoints.
            yield return new WaitForSeconds(GateAudioSource.clip.length);
            _inGameMusicScript.PlayPercussion = true;
        }
        
        // Destroying the GameObject ends this component and its Update. With no started checkpoint
        // from 0 to 5, this happens in the same call that started the gate tween.
        Destroy(gameObject);
    }

}
