/*
 * Swings a latch and then a gate in response to the public OpenLatch and OpenGate flags set
 * elsewhere. Update polls both flags, and private guards let each coroutine start at most once.
 * Nothing here makes the gate wait for the latch. Opening the gate removes its collider before the
 * swing, and 8 seconds later the component destroys itself, which ends all polling.
 */
using System.Collections;
using UnityEngine;

public class SemaphoreGate : MonoBehaviour {

    public GameObject Gate;
    public GameObject Latch;

    public bool OpenLatch;
    public bool OpenGate;

    /// <summary>
    /// One-shot guards: true from Awake, cleared when their coroutine starts, and never set back.
    /// </summary>
    private bool _openLatch;
    private bool _openGate;

    private readonly Hashtable _latchUpHT = new Hashtable();
    private readonly Hashtable _openGateHT = new Hashtable();

    //VOID AWAKE
    private void Awake()
    {
        //SET BOOLS
        OpenLatch = false;
        OpenGate = false;
        _openLatch = _openGate = true;

        //ITWEEN SET UP
        _latchUpHT.Add("easetype", iTween.EaseType.easeInOutExpo);
        _latchUpHT.Add("time", 2.0f);
        // With iTween counting in full turns, the latch turns -198 degrees about Z over 2 seconds.
        // The gate turns -90 degrees about Y over 5 seconds.
        _latchUpHT.Add("z", -0.55f);

        _openGateHT.Add("easetype", iTween.EaseType.easeInOutExpo);
        _openGateHT.Add("time", 5.0f);
        _openGateHT.Add("y", -0.25f);
    }

    //VOID UPDATE
    private void Update()
    {
        if (OpenLatch)
            if (_openLatch)
                StartCoroutine(OpenLatchCoRoutine());

        if (OpenGate)
            if (_openGate)
                StartCoroutine(OpenGateCoRoutine());
    }

    private IEnumerator OpenLatchCoRoutine()
    {
        _openLatch = false;
        iTween.RotateBy(Latch, _latchUpHT);

        // Sound needs one of the checkpoint 0 to 16 started flags, SFX turned on, and an
        // AudioSource on the latch.
        if (GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started || GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started || GlobalData.Instance.CheckPoint7_Started || GlobalData.Instance.CheckPoint8_Started || GlobalData.Instance.CheckPoint9_Started || GlobalData.Instance.CheckPoint10_Started || GlobalData.Instance.CheckPoint11_Started || GlobalData.Instance.CheckPoint12_Started || GlobalData.Instance.CheckPoint13_Started || GlobalData.Instance.CheckPoint14_Started || GlobalData.Instance.CheckPoint15_Started || GlobalData.Instance.CheckPoint16_Started)        
        {
            if (GlobalData.Instance.SoundSFXOn)
                Latch.audio.Play();
        }

        // No step follows this wait, so the latch stays open.
        yield return new WaitForSeconds(2.0f);
    }

    private IEnumerator OpenGateCoRoutine()
    {
        _openGate = false;
        // The collider goes before the swing starts, so the gate stops blocking at once.
        Destroy(Gate.collider);
        iTween.RotateBy(Gate, _openGateHT);

        if (GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started || GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started || GlobalData.Instance.CheckPoint7_Started || GlobalData.Instance.CheckPoint8_Started || GlobalData.Instance.CheckPoint9_Started || GlobalData.Instance.CheckPoint10_Started || GlobalData.Instance.CheckPoint11_Started || GlobalData.Instance.CheckPoint12_Started || GlobalData.Instance.CheckPoint13_Started || GlobalData.Instance.CheckPoint14_Started || GlobalData.Instance.CheckPoint15_Started || GlobalData.Instance.CheckPoint16_Started)        
        {
            // The gate needs its own AudioSource for this sound.
            if (GlobalData.Instance.SoundSFXOn)
                Gate.audio.Play();

        }

        yield return new WaitForSeconds(5);
        // The component removes itself 8 seconds after the gate starts opening. A latch request
        // not yet acted on by then can no longer start.
        yield return new WaitForSeconds(3.0f);
        Destroy(this);
    }
}
