/*
 * Runs a timing mini-game in which a pill swings left and right on a sine wave. A click or the
 * activate key while the pill is near either end counts one hit, at most once per swing. A click
 * while it is in the middle resets the count and speed. When the count reaches RequiredClicks, the
 * text shows the localized completion message and everything fades out before this object is
 * destroyed.
 */
using System.Collections;
using UnityEngine;

public class HorizontalHandler : MonoBehaviour {

	public GameObject PillGo;
	public GameObject TextGo;
	public AudioSource PuzzleHandlerAudioSource;
	public AudioClip KeysClip;
	public AudioClip GeneratorClip;
	public int RequiredClicks = 0;
	public int ActualClicks = 0;
	public float MoveSpeed = 1f;
	public bool AllowSpeedInc = true;
	
	private TextMesh _tm;
	private Transform _pillTransform;	
	
	public bool PuzzleComplete { get; set; }
	public bool _inRegion = false;
	private bool _canWeIncClick = false;

	private float _angle = 0f;
	private Vector3 _currentPillPos;
	private bool _fade = true;

	private void Start() {

		_canWeIncClick = false;

		PuzzleComplete = false;
		
		_fade = true;

		_angle = 0;
		_tm = TextGo.GetComponent<TextMesh>();
		_tm.text = string.Empty + ActualClicks + " / " + RequiredClicks;

		_pillTransform = PillGo.transform;
		_currentPillPos = _pillTransform.position;
	}

	private void Update() {
		_angle += Time.deltaTime*MoveSpeed;
		// Sin keeps x between -0.3 and 0.3, so the hit zone is the outer 0.06 at each end, where
		// the absolute value of x is at least 0.24.
		var mover = Mathf.Sin(_angle)*0.3f;
		_currentPillPos.x = mover;
		_pillTransform.position = _currentPillPos;

		if(mover >= 0.24f || mover <= -0.24f) {
			_inRegion = true;
		} else {
			_inRegion = false;
			// Passing through the middle re-arms hits, so each visit to an end allows one.
			_canWeIncClick = true;
		}

		if(_inRegion) {
			if(Input.GetMouseButtonDown(0) || Input.GetKeyDown(GlobalData.Instance.Button_Activate)) {
				if(_canWeIncClick) {
					if(GlobalData.Instance.SoundSFXOn) {
						PuzzleHandlerAudioSource.Play();
					}

					ActualClicks = ActualClicks + 1;

					// The clamp keeps the count at RequiredClicks. With RequiredClicks at 0, the
					// first hit completes the puzzle.
					if(ActualClicks > RequiredClicks) {
						ActualClicks = RequiredClicks;
					}

					if(AllowSpeedInc) {
						// Each hit speeds the swing by 0.5; a miss resets the speed to 1.
						MoveSpeed = MoveSpeed + 0.5f;
					}

					_canWeIncClick = false;

					if(ActualClicks == RequiredClicks) {
						_tm.text = Localization.getComplete();
						PuzzleComplete = true;
					} else {
						_tm.text = string.Empty + ActualClicks + " / " + RequiredClicks;
					}
				}
			}
		} else {
			if(Input.GetMouseButtonDown(0) || Input.GetKeyDown(GlobalData.Instance.Button_Activate)) {
				if(!PuzzleComplete) {
					ActualClicks = 0;

					if(AllowSpeedInc) {
						MoveSpeed = 1;
					}

					_tm.text = string.Empty + ActualClicks + " / " + RequiredClicks;
				}
			}
		}

		// _fade is cleared inside the coroutine, so the fade starts only once.
		if(PuzzleComplete && _fade) { StartCoroutine(FadeGameObjects()); }
	}
	
	private IEnumerator FadeGameObjects() {
		_fade = false;
		iTween.FadeTo(PillGo, 0.0f, 3f);
		iTween.FadeTo(gameObject, 0.0f, 3f);
		iTween.FadeTo(TextGo, 0.0f, 5f);

		yield return new WaitForSeconds(4f);

		Debug.Log("DONE");
		Destroy(gameObject);
		
	}
}
