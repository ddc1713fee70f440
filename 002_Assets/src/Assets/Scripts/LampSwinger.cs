/*
 * Rocks or bobs the lamp's GameObject with iTween, one random-sized out-and-back move at a time.
 * Update rebuilds the argument tables and starts a coroutine only while the shared
 * _swingtranslatelamp flag is true. Each coroutine clears that flag, runs a forward move and then
 * a reverse move of equal size, each lasting half of SwingTranslateTime, and sets the flag again,
 * so the next cycle begins only after the previous one ends. SwingX, SwingY and TranslateY can all
 * be on together, and they share the one flag and the one random-amount field.
 */
using UnityEngine;
using System.Collections;

public class LampSwinger : MonoBehaviour
{
    /// <summary>
    /// Gate shared by all three coroutines; true means no cycle is running and Update may start
    /// one.
    /// </summary>
    bool _swingtranslatelamp;
    float _swingTranlate;
	public bool SwingY;
	public bool TranslateY;
	
	public float SwingTranslateAmount = 1.0f;
	public float SwingTranslateTime = 1.0f;
	public bool SwingX = true;
	Hashtable _swingHtX1 = new Hashtable ();
	Hashtable _swingHtX2 = new Hashtable ();
	
	Hashtable _swingHtY1 = new Hashtable ();
	Hashtable _swingHtY2 = new Hashtable ();
	
	Hashtable _translateY1 = new Hashtable ();
	Hashtable _translateY2 = new Hashtable ();
	
	void Start ()
	{
		_swingtranslatelamp = true;
	}
	
	void Update ()
	{			
		if (_swingtranslatelamp) {
			if (SwingX) {
				_swingHtX1.Clear ();
				_swingHtX2.Clear ();
				// Float overload, so any value from 0 to SwingTranslateAmount; the reverse table
				// uses its negative so the lamp returns to where it began.
				_swingTranlate = Random.Range (0, SwingTranslateAmount);
				
				_swingHtX1.Add ("z", _swingTranlate);
				_swingHtX1.Add ("time", SwingTranslateTime / 2);
				_swingHtX1.Add ("easetype", iTween.EaseType.easeInOutSine);
				
				_swingHtX2.Add ("z", -_swingTranlate);
				_swingHtX2.Add ("time", SwingTranslateTime / 2);
				_swingHtX2.Add ("easetype", iTween.EaseType.easeInOutSine);
				
				StartCoroutine (SwingLampX ());
			}
			
			if (SwingY) {
				_swingHtY1.Clear ();
				_swingHtY2.Clear ();
				_swingTranlate = Random.Range (0, SwingTranslateAmount);
				
				_swingHtY1.Add ("y", _swingTranlate);
				_swingHtY1.Add ("time", SwingTranslateTime / 2);
				_swingHtY1.Add ("easetype", iTween.EaseType.easeInOutSine);
				
				_swingHtY2.Add ("y", -_swingTranlate);
				_swingHtY2.Add ("time", SwingTranslateTime / 2);
				_swingHtY2.Add ("easetype", iTween.EaseType.easeInOutSine);
				
				StartCoroutine (SwingLampY ());
			}
			
			if (TranslateY) {
				_translateY1.Clear ();
				_translateY2.Clear ();
				_swingTranlate = Random.Range (0, SwingTranslateAmount);
				
				_translateY1.Add ("y", _swingTranlate);
				_translateY1.Add ("time", SwingTranslateTime / 2);
				_translateY1.Add ("easetype", iTween.EaseType.easeInOutSine);
				
				_translateY2.Add ("y", -_swingTranlate);
				_translateY2.Add ("time", SwingTranslateTime / 2);
				_translateY2.Add ("easetype", iTween.EaseType.easeInOutSine);
				
				StartCoroutine (TranslateLampY ());
			}
		}
	}
	
	IEnumerator SwingLampX ()
	{
		_swingtranslatelamp = false;
		iTween.RotateBy (gameObject, _swingHtX1);
		// Waits out the iTween move, which also lasts SwingTranslateTime / 2 (0.5 s each for the
		// default 1 s), before starting the return.
		yield return new WaitForSeconds (SwingTranslateTime * 0.5f);

		iTween.RotateBy (gameObject, _swingHtX2);
		yield return new WaitForSeconds (SwingTranslateTime * 0.5f);
		
		_swingtranslatelamp = true;
	}
	
	IEnumerator SwingLampY ()
	{
		_swingtranslatelamp = false;
		iTween.RotateBy (gameObject, _swingHtY1);
		yield return new WaitForSeconds (SwingTranslateTime * 0.5f);
		
		iTween.RotateBy (gameObject, _swingHtY2);
		yield return new WaitForSeconds (SwingTranslateTime * 0.5f);
		
		_swingtranslatelamp = true;
	}
	
	IEnumerator TranslateLampY ()
	{
		_swingtranslatelamp = false;
		iTween.MoveBy (gameObject, _translateY1);
		yield return new WaitForSeconds (SwingTranslateTime * 0.5f);
		
		iTween.MoveBy (gameObject, _translateY2);
		yield return new WaitForSeconds (SwingTranslateTime * 0.5f);
		
		_swingtranslatelamp = true;
	}
}
