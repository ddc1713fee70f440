/*
 * Rotates a plinth top's pivot with the arrow keys while the player is on the plate and the hand
 * flag is set. The turning sound is started through PlaySound, gated by _playSound.
 */
using UnityEngine;
using System.Collections;

public class TurnTriTop : MonoBehaviour 
{
	public bool TurnTopClockwise;
	public bool TurnTopAntiClockwise;
	public bool PlayerOnPlate;

	public bool IsHandOverWoodenTop;

	public float RotationSpeed;

	public GameObject Pivot;
	private Transform _pivotTrans;
	
	private InGameKeys _inGameKeysScript;

	private PuzzleFeedbackText _puzzleFeedbacktextScript;
	
	private bool _playSound;

	void Start ()
	{
		TurnTopClockwise = false;
		_pivotTrans = Pivot.transform;
		PlayerOnPlate = false;
		IsHandOverWoodenTop = false;
		_playSound = true;
		
		_inGameKeysScript = GameObject.Find ("__Player Logic").GetComponent<InGameKeys> ();

		audio.volume = 0f;
	}

	void Update () 
	{
		if (PlayerOnPlate && IsHandOverWoodenTop) 
		{
			TurnTopClockwise = _inGameKeysScript.Key_RightArrow_Pressed;
			TurnTopAntiClockwise = _inGameKeysScript.Key_LeftArrow_Pressed;
		}
		else
		{
			TurnTopClockwise = false;
			TurnTopAntiClockwise = false;
		}
		
		if (TurnTopClockwise) 
		{
			// Each frame turns RotationSpeed × deltaTime degrees, so 45 at 0.02 s gives 0.9
			// degrees. Holding both arrows applies both turns, and they cancel out.
			_pivotTrans.Rotate(Vector3.up, Time.deltaTime * RotationSpeed);
			
			if (_playSound)
			{
				StartCoroutine(PlaySound());
			}
		}
		if (TurnTopAntiClockwise) 
		{
			_pivotTrans.Rotate(Vector3.up, -Time.deltaTime * RotationSpeed);
			
			if (_playSound)
			{
				StartCoroutine(PlaySound());
			}
		}
		if (TurnTopAntiClockwise == false &&
			TurnTopClockwise == false)
		{
			audio.volume = 0f;
			audio.Stop();

			_playSound = true;
		}
	}
	
	/// <summary>
	/// Clears _playSound so the sound restarts only after one clip length, or after turning stops,
	/// when Update silences it and sets the flag again.
	/// </summary>
	IEnumerator PlaySound()
	{
		_playSound = false;
		
		audio.volume = 0.6f;
		
		if (GlobalData.Instance.SoundSFXOn)
		{
			audio.Play ();
		}
		
		yield return new WaitForSeconds(audio.clip.length);
		
		_playSound = true;
	}
}
