/*
 * Makes the object float with two independent iTween loops, one bobbing it up and down and one
 * tilting it on x and z. Each loop has its own flag, which its coroutine clears on entry and sets
 * again at the end, so Update restarts each loop as soon as it finishes. BouyancyLow halves every
 * range. The tables filled in Start are cleared and rebuilt with random amounts at the start of
 * each cycle.
 */
using UnityEngine;
using System.Collections;

public class Bouyancy_iTween : MonoBehaviour
{
    bool _bobY;
    bool _tiltX;
    Hashtable _bobYUpHT = new Hashtable();
    Hashtable _bobYDownHT = new Hashtable();
    Hashtable _tiltPlusHT = new Hashtable();
    Hashtable _tiltNegativeHT = new Hashtable();

    /// <summary>
    /// Half the bob cycle in seconds; the tilt uses three times this, 2.25 seconds per half.
    /// </summary>
    float _bobYTime = 0.75f;

    /// <summary>
    /// Read in Start and again on every cycle, so changing it takes effect at the next bob or tilt.
    /// </summary>
    public bool BouyancyLow;

    // Use this for initialization
    void Start()
    {
        _bobY = true;
        _tiltX = true;

        _bobYUpHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _bobYUpHT.Add("time", _bobYTime);
        if (!BouyancyLow)
            _bobYUpHT.Add("y", 0.2f);
        else
            _bobYUpHT.Add("y", 0.1f);
        _bobYDownHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _bobYDownHT.Add("time", _bobYTime);
        if (!BouyancyLow)
            _bobYDownHT.Add("y", -0.2f);
        else
            _bobYDownHT.Add("y", -0.1f);

        _tiltPlusHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _tiltPlusHT.Add("time", _bobYTime * 3);
        if (!BouyancyLow)
            _tiltPlusHT.Add("x", 10f);
        else
            _tiltPlusHT.Add("x", 5f);
        _tiltNegativeHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _tiltNegativeHT.Add("time", _bobYTime * 3);
        if (!BouyancyLow)
            _tiltNegativeHT.Add("x", -10f);
        else
            _tiltNegativeHT.Add("x", -5f);
    }

    // Update is called once per frame
    void Update()
    {
        if (_bobY)
            StartCoroutine(BobY());
        if (_tiltX)
            StartCoroutine(TiltX());
    }

    /// <summary>
    /// One bob cycle: up then down by the same random amount, so each cycle ends back at its
    /// starting height.
    /// </summary>
    IEnumerator BobY()
    {
        _bobY = false;

        _bobYUpHT.Clear();
        float amount;
        // For example, a normal buoy rises 0.1 to 0.2 units and a low one 0.05 to 0.10.
        if (!BouyancyLow)
            amount = Random.Range(0.1f, 0.2f);
        else
            amount = Random.Range(0.05f, 0.10f);
        _bobYUpHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _bobYUpHT.Add("time", _bobYTime);
        _bobYUpHT.Add("y", amount);

        _bobYDownHT.Clear();
        _bobYDownHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _bobYDownHT.Add("time", _bobYTime);
        _bobYDownHT.Add("y", -amount);

        // A random pause of up to 0.1 seconds before each rise varies the rhythm from cycle to
        // cycle.
        yield return new WaitForSeconds(Random.Range(0.0f, 0.1f));

        iTween.MoveBy(gameObject, _bobYUpHT);

        yield return new WaitForSeconds(_bobYTime);

        iTween.MoveBy(gameObject, _bobYDownHT);

        yield return new WaitForSeconds(_bobYTime);

        _bobY = true;
    }

    /// <summary>
    /// Unlike BobY, this uses RotateTo, so x and z are target angles. The object swings between
    /// plus and minus the random amounts instead of adding to its current rotation.
    /// </summary>
    IEnumerator TiltX()
    {
        _tiltX = false;
        float amount;
        float amount2;
        if (!BouyancyLow)
        {
            // The x and z amounts are drawn separately, so the tilt is lopsided in a different way
            // each cycle.
            amount = Random.Range(5f,10f);
            amount2 = Random.Range(5f,10f);
        }
        else
        {
            amount = Random.Range(2.5f,5);
            amount2 = Random.Range(2.5f,5);
        }
        _tiltPlusHT.Clear();
        _tiltPlusHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _tiltPlusHT.Add("time", _bobYTime * 3);
        _tiltPlusHT.Add("x", amount);
        _tiltPlusHT.Add("z", amount2);
        _tiltNegativeHT.Clear();
        _tiltNegativeHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _tiltNegativeHT.Add("time", _bobYTime * 3);
        _tiltNegativeHT.Add("x", -amount);
        _tiltNegativeHT.Add("z", -amount2);

        iTween.RotateTo(gameObject, _tiltPlusHT);

        yield return new WaitForSeconds(_bobYTime * 3);

        iTween.RotateTo(gameObject, _tiltNegativeHT);

        yield return new WaitForSeconds(_bobYTime * 3);

        _tiltX = true;
    }
}
