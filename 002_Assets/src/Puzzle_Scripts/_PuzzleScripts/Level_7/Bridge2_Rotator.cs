/*
 * Turns a bridge top and two cogs about Y while Rotating is set. Speed ramps up by 1 per second to
 * MaxTopSpeed, and after Rotating clears it ramps down by 2 per second, so the parts coast to a
 * halt. On the first frame they turn, it starts a one-shot handle tween and, when sound is on and
 * a checkpoint 0 to 7 started flag is set, a one-shot sound sequence that ends by destroying this
 * GameObject. Whenever the top's Y Euler angle exceeds 103, both rotation flags are cleared at the
 * end of the frame.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// BRIDGE2_ROTATOR SCRIPT 
/// SCRIPT FOR THE SECOND BRIDGE IN LEVEL 7
/// </summary>
public class Bridge2_Rotator : MonoBehaviour
{
    public Transform TopTransform;
    public Transform Cog1Transform;
    public Transform Cog2Transform;
    public GameObject Handle;
    /// <summary>
    /// Degrees per second for the top; the cogs turn ten times as fast.
    /// </summary>
    private float _currentSpeed;
    public float MaxTopSpeed;
    public bool Rotating;
    private bool _canWeRotate;
    private bool _moveHandle;

    private bool _playSounds;
    public AudioSource AudioSource;
    public AudioClip BridgeSound02;
    public AudioClip BridgeSound01;

    //VOID AWAKE
    private void Awake()
    {
        Rotating = false;
    }

    //VOID START
    private void Start()
    {
        _currentSpeed = 0.0f;
        _canWeRotate = false;
        _moveHandle = true;
        _playSounds = true;
        AudioSource.clip = BridgeSound01;
    }


    //VOID UPDATE
    private void Update()
    {
        if (Rotating)
        {
            _canWeRotate = true;
            // Example: with MaxTopSpeed 5, full speed is reached after 5 seconds, and slowing from
            // 5 to 0 takes 2.5 seconds.
            _currentSpeed += Time.deltaTime;
            if (_currentSpeed >= MaxTopSpeed)
                _currentSpeed = MaxTopSpeed;

        }
        else
        {
            _currentSpeed -= Time.deltaTime * 2;
            if (_currentSpeed <= 0)
            {
                _currentSpeed = 0;
                // _canWeRotate stays true while speed decays, so the parts keep turning until
                // speed reaches 0.
                _canWeRotate = false;
            }
        }

        if (_canWeRotate)
        {
            TopTransform.Rotate(0f, _currentSpeed * Time.deltaTime, 0f);
            // Cog2 turns opposite to Cog1. At speed 5 and a deltaTime of 0.02, the top turns 0.1
            // degrees and each cog 1 degree in that frame.
            Cog2Transform.Rotate(0f, -_currentSpeed * Time.deltaTime * 10f, 0f);
            Cog1Transform.Rotate(0f, _currentSpeed * Time.deltaTime * 10f, 0f);
            // MoveHandle clears _moveHandle before its first yield, so the coroutine is started
            // only once.
            if (_moveHandle)
                StartCoroutine(MoveHandle());

            if (_playSounds)
                if (GlobalData.Instance.SoundSFXOn)
                    if (GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started || GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started || GlobalData.Instance.CheckPoint7_Started)                
                        StartCoroutine(PlaySounds());
        }



        // eulerAngles.y lies in 0 to 360 and is read from the world rotation, so a top that
        // already starts above 103 stops on the first frame.
        if (TopTransform.rotation.eulerAngles.y > 103)
        {
            Rotating = false;
            _canWeRotate = false;
        }
    }

    //MOVE HANDLE
    private IEnumerator MoveHandle()
    {
        _moveHandle = false;
        // iTween RotateBy counts in full turns, so -0.052 is about -18.7 degrees about Z over 5
        // seconds.
        iTween.RotateBy(Handle, new Vector3(0, 0, -0.052f), 5.0f);
        // Nothing follows the wait, and _moveHandle is never set back, so the handle moves only
        // once.
        yield return new WaitForSeconds(5);
    }

    //PLAY SOUNDS
    private IEnumerator PlaySounds()
    {
        // Cleared before the first yield so the sequence starts only once.
        _playSounds = false;

        // Start set the clip to BridgeSound01. The sequence alternates the two clips, five plays
        // of 01 and four of 02, each followed by a random 0 to 0.22 second gap.
        AudioSource.Play();
        yield return new WaitForSeconds(BridgeSound01.length);
        yield return new WaitForSeconds(Random.Range(0.0f, 0.22f));

        AudioSource.clip = BridgeSound02;
        AudioSource.Play();
        yield return new WaitForSeconds(BridgeSound02.length);
        yield return new WaitForSeconds(Random.Range(0.0f, 0.22f));

        AudioSource.clip = BridgeSound01;
        AudioSource.Play();
        yield return new WaitForSeconds(BridgeSound01.length);
        yield return new WaitForSeconds(Random.Range(0.0f, 0.22f));

        AudioSource.clip = BridgeSound02;
        AudioSource.Play();
        yield return new WaitForSeconds(BridgeSound02.length);
        yield return new WaitForSeconds(Random.Range(0.0f, 0.22f));

        AudioSource.clip = BridgeSound01;
        AudioSource.Play();
        yield return new WaitForSeconds(BridgeSound01.length);
        yield return new WaitForSeconds(Random.Range(0.0f, 0.22f));

        AudioSource.clip = BridgeSound02;
        AudioSource.Play();
        yield return new WaitForSeconds(BridgeSound02.length);
        yield return new WaitForSeconds(Random.Range(0.0f, 0.22f));

        AudioSource.clip = BridgeSound01;
        AudioSource.Play();
        yield return new WaitForSeconds(BridgeSound01.length);
        yield return new WaitForSeconds(Random.Range(0.0f, 0.22f));

        AudioSource.clip = BridgeSound02;
        AudioSource.Play();
        yield return new WaitForSeconds(BridgeSound02.length);
        yield return new WaitForSeconds(Random.Range(0.0f, 0.22f));

        AudioSource.clip = BridgeSound01;
        AudioSource.Play();
        yield return new WaitForSeconds(BridgeSound01.length);
        yield return new WaitForSeconds(Random.Range(0.0f, 0.22f));

        // This removes the whole GameObject, this component included. If the sound sequence never
        // starts, the object is never destroyed here.
        Destroy(gameObject);
    }
}
