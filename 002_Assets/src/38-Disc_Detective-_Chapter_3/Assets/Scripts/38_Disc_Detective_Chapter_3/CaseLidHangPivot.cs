/*
 * Swings the object back and forth about its x axis without end, using iTween relative rotations.
 * Update watches a flag, and when the flag is set it picks a random amount and duration, rebuilds
 * the out and back tables, and starts SwingLid. SwingLid clears the flag, rotates out, waits,
 * rotates back by the same amount, waits, then sets the flag so the next frame starts a new swing.
 */
using UnityEngine;
using System.Collections;

public class CaseLidHangPivot : MonoBehaviour 
{
    private bool _swingLid;
    public float SwingAmount;
    public float SwingTime;
    float _originalSwingTime;
    Hashtable _swingHTOut = new Hashtable();
    Hashtable _swingHTIn = new Hashtable();
    
	// Use this for initialization
	void Start () 
    {
        _originalSwingTime = SwingTime;
        _swingLid = true;
        
        // These Start entries never drive a swing: _swingLid starts true, so the first Update
        // clears and rebuilds both tables.
        _swingHTOut.Add("easetype", iTween.EaseType.easeInOutSine);
        _swingHTOut.Add("time", SwingTime * 0.5f);
        _swingHTOut.Add("x", SwingAmount);
        _swingHTIn.Add("easetype", iTween.EaseType.easeInOutSine);
        _swingHTIn.Add("time", SwingTime * 0.5f);
        _swingHTIn.Add("x", -SwingAmount);
    }
	
	// Update is called once per frame
	void Update () 
    {
        if (_swingLid == true)
        {
            // For example, SwingAmount 10 gives an amount from 5 to 10.
            float amount = Random.Range(SwingAmount * 0.5f, SwingAmount);
            // SwingTime is overwritten each cycle, so the base from Start is kept; a base of 2
            // gives 1.5 to 2.5 seconds.
            SwingTime = Random.Range(_originalSwingTime * 0.75f, _originalSwingTime * 1.25f);
            _swingHTOut.Clear();
            _swingHTOut.Add("easetype", iTween.EaseType.easeInOutSine);
            _swingHTOut.Add("time", SwingTime);
            _swingHTOut.Add("x", amount);
            _swingHTIn.Clear();
            _swingHTIn.Add("easetype", iTween.EaseType.easeInOutSine);
            _swingHTIn.Add("time", SwingTime);
            _swingHTIn.Add("x", -amount);
            StartCoroutine(SwingLid());
        }
	}
    
    IEnumerator SwingLid()
    {
        // Cleared before the first yield so later Update calls cannot start overlapping swings.
        _swingLid = false;
        iTween.RotateBy(gameObject, _swingHTOut);
        yield return new WaitForSeconds(SwingTime);
        iTween.RotateBy(gameObject, _swingHTIn);
        yield return new WaitForSeconds(SwingTime);
        _swingLid = true;
    }
}
