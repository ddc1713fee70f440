/*
 * Runs a six-candle puzzle that drives a fan and raises a gate. Update watches each candle's
 * InPlace flag. On the first frame that flag is true, Update removes the candle's collider, lights
 * the candle, adds it to CandlesLit and checks whether all six are placed. CandlesLit then
 * switches on the sparks, sets the spinner and gear speeds, and starts a one-shot iTween move that
 * lifts the gate a step. When all six are in place, CheckPuzzleComplete marks the puzzle done and,
 * outside demo builds, saves checkpoint 15 once.
 */
using System.Collections;
using UnityEngine;

public class HeatFan_Puzzle : MonoBehaviour {

	public GameObject Candle1;
	public GameObject Candle2;
	public GameObject Candle3; 
	public GameObject Candle4;
	public GameObject Candle5;
	public GameObject Candle6;

	public GameObject Candle1Holder;
	public GameObject Candle2Holder;
	public GameObject Candle3Holder;
	public GameObject Candle4Holder;
	public GameObject Candle5Holder;
	public GameObject Candle6Holder;
	
	/// <summary>
	/// The fan spinner's Y speed is set to -0.75 times the number of lit candles.
	/// </summary>
	public rotateobject SpinnerRotateScript;
	
	public GameObject CheckPointReachedPrefab;
	
	public GameObject CandleGate_Cogs2;
	public GameObject CandleGate_Cogs3;
	public GameObject CandleGate_Cogs4;
	public GameObject CandleGate_Cogs5;
	public GameObject CandleGate_Lifter;
	public rotateobject CandleGate_Cogs2_RotateScript;
	public rotateobject CandleGate_Cogs3_RotateScript;
	public rotateobject CandleGate_Cogs4_RotateScript;
	public rotateobject CandleGate_Cogs5_RotateScript;
	
	/// <summary>
	/// Switched off in Awake and switched on from the first lit candle onward.
	/// </summary>
	public ParticleEmitter SparkParticleEmitter;

	public bool PuzzleComplete = false;
	
	/// <summary>
	/// Number of candles lit so far, from 0 to 6. Update adds one per candle and uses the exact
	/// value to pick the gate step and the speeds.
	/// </summary>
	public int CandlesLit = 0;
	
	public bool IsCandle1_Found = false;
	public bool IsCandle2_Found = false;
	public bool IsCandle3_Found = false;
	public bool IsCandle4_Found = false;
	public bool IsCandle5_Found = false;
	public bool IsCandle6_Found = false;
	
	/// <summary>
	/// This class only reads these flags; it never sets them to true.
	/// </summary>
	public bool IsCandle1_InPlace = false;
	public bool IsCandle2_InPlace = false;
	public bool IsCandle3_InPlace = false;
	public bool IsCandle4_InPlace = false;
	public bool IsCandle5_InPlace = false;
	public bool IsCandle6_InPlace = false;
	
	/// <summary>
	/// Awake sets these to true, and each is cleared once its candle is handled, so a placed candle
	/// is lit and counted only once.
	/// </summary>
	public bool IsCandle1_InPlaceCheck = false;
	public bool IsCandle2_InPlaceCheck = false;
	public bool IsCandle3_InPlaceCheck = false;
	public bool IsCandle4_InPlaceCheck = false;
	public bool IsCandle5_InPlaceCheck = false;
	public bool IsCandle6_InPlaceCheck = false;
	
	/// <summary>
	/// Each gate-step coroutine clears its own flag, so each step's tween starts only once even
	/// though Update sees the same count every frame.
	/// </summary>
	private bool _moveGate1;
	private bool _moveGate2;
	private bool _moveGate3;
	private bool _moveGate4;
	private bool _moveGate5;
	private bool _moveGate6;
	
	/// <summary>
	/// Tween settings for each step: a linear 10-second move of the lifter to a fixed Y, rising
	/// about 0.25 per step from 7.32 to 8.6.
	/// </summary>
	private readonly Hashtable _gate1HT = new Hashtable();
	private readonly Hashtable _gate2HT = new Hashtable();
	private readonly Hashtable _gate3HT = new Hashtable();
	private readonly Hashtable _gate4HT = new Hashtable();
	private readonly Hashtable _gate5HT = new Hashtable();
	private readonly Hashtable _gate6HT = new Hashtable();
	
	/// <summary>
	/// Limits the checkpoint save to a single run per instance of this component.
	/// </summary>
	private bool _saveData = true;

	/// <summary>
	/// Resets all counters and flags and fills the six tween tables before any Update, so the
	/// tables are ready when the first candle is lit.
	/// </summary>
	private void Awake() {
		PuzzleComplete = false;

		CandlesLit = 0;

		IsCandle1_Found = IsCandle2_Found = IsCandle3_Found = IsCandle4_Found = IsCandle5_Found = IsCandle6_Found = false;

		IsCandle1_InPlace = IsCandle2_InPlace = IsCandle3_InPlace = IsCandle4_InPlace = IsCandle5_InPlace = IsCandle6_InPlace = false;

		// The check flags start true so that each candle's first in-place frame gets handled.
		IsCandle1_InPlaceCheck = IsCandle2_InPlaceCheck = IsCandle3_InPlaceCheck = IsCandle4_InPlaceCheck = IsCandle5_InPlaceCheck = IsCandle6_InPlaceCheck = true;

		SparkParticleEmitter.emit = false;

		_moveGate1 = _moveGate2 = _moveGate3 = _moveGate4 = _moveGate5 = _moveGate6 = true;
		_gate1HT.Add("easetype", iTween.EaseType.linear);
		_gate1HT.Add("time", 10f);
		_gate1HT.Add("y", 7.32f);

		_gate2HT.Add("easetype", iTween.EaseType.linear);
		_gate2HT.Add("time", 10f);
		_gate2HT.Add("y", 7.57f);
		
		_gate3HT.Add("easetype", iTween.EaseType.linear);
		_gate3HT.Add("time", 10f);
		_gate3HT.Add("y", 7.82f);
		
		_gate4HT.Add("easetype", iTween.EaseType.linear);
		_gate4HT.Add("time", 10f);
		_gate4HT.Add("y", 8.07f);
		
		_gate5HT.Add("easetype", iTween.EaseType.linear);
		_gate5HT.Add("time", 10f);
		_gate5HT.Add("y", 8.32f);
		
		_gate6HT.Add("easetype", iTween.EaseType.linear);
		_gate6HT.Add("time", 10f);
		_gate6HT.Add("y", 8.6f);
	}

	private void Update() {

		// Once PuzzleComplete is true, no more candles are processed, but the speed and gate block
		// below still runs every frame.
		if(!PuzzleComplete) {
		
			// Example: when candle 1 is placed, this block removes its collider, sets its Candle
			// lit, raises CandlesLit from 0 to 1 and clears the check flag so the next frame skips
			// it.
			if(IsCandle1_InPlace && IsCandle1_InPlaceCheck) {
				if(Candle1.collider)
					Destroy(Candle1.collider);
				CandlesLit++;
				var c1 = Candle1.GetComponent<Candle>();
				c1.Lit = true;
				// The completion check tests the six InPlace flags, not CandlesLit.
				CheckPuzzleComplete();
				IsCandle1_InPlaceCheck = false;
			}
			
			if(IsCandle2_InPlace && IsCandle2_InPlaceCheck) {
				if(Candle2.collider)
					Destroy(Candle2.collider);
				CandlesLit++;
				var c2 = Candle2.GetComponent<Candle>();
				c2.Lit = true;
				CheckPuzzleComplete();
				IsCandle2_InPlaceCheck = false;
			}
			
			if(IsCandle3_InPlace && IsCandle3_InPlaceCheck) {
				if(Candle3.collider)
					Destroy(Candle3.collider);
				CandlesLit++;
				var c3 = Candle3.GetComponent<Candle>();
				c3.Lit = true;
				CheckPuzzleComplete();
				IsCandle3_InPlaceCheck = false;
			}
			
			if(IsCandle4_InPlace && IsCandle4_InPlaceCheck) {
				if(Candle4.collider)
					Destroy(Candle4.collider);
				CandlesLit++;
				var c4 = Candle4.GetComponent<Candle>();
				c4.Lit = true;
				CheckPuzzleComplete();
				IsCandle4_InPlaceCheck = false;
			}
			
			if(IsCandle5_InPlace && IsCandle5_InPlaceCheck) {
				if(Candle5.collider)
					Destroy(Candle5.collider);
				CandlesLit++;
				var c5 = Candle5.GetComponent<Candle>();
				c5.Lit = true;
				CheckPuzzleComplete();
				IsCandle5_InPlaceCheck = false;
			}
			
			if(IsCandle6_InPlace && IsCandle6_InPlaceCheck) {
				if(Candle6.collider)
					Destroy(Candle6.collider);
				CandlesLit++;
				var c6 = Candle6.GetComponent<Candle>();
				c6.Lit = true;
				CheckPuzzleComplete();
				IsCandle6_InPlaceCheck = false;
			}
		}

		// Each frame, the branch for the current count reapplies the speeds. With CandlesLit at 3,
		// the spinner gets -2.25, the gears get 2.25 or -2.25 on their own axes, and the third
		// gate step starts if it has not already.
		if(CandlesLit > 0) {
			SparkParticleEmitter.emit = true;

			// Each tween moves to an absolute Y. So if the count jumps by two in one frame, the
			// skipped step's tween never starts, but the lifter still reaches the height for the
			// new count.
			if(CandlesLit == 1) {
				if(_moveGate1) {
					StartCoroutine(MoveGateCandle1());
				}
				
				SpinnerRotateScript.RotateYSpeed = -0.75f * CandlesLit;
				
				// The gears turn on different axes (Y, X, Y, Z) and in different directions, but
				// all turn at the same rate as the spinner.
				CandleGate_Cogs2_RotateScript.RotateYSpeed = 0.75f * CandlesLit;
				CandleGate_Cogs3_RotateScript.RotateXSpeed = -0.75f * CandlesLit;
				CandleGate_Cogs4_RotateScript.RotateYSpeed = 0.75f * CandlesLit;
				CandleGate_Cogs5_RotateScript.RotateZSpeed = 0.75f * CandlesLit;
			} else if(CandlesLit == 2) {
				if(_moveGate2) {
					StartCoroutine(MoveGateCandle2());
				}
				
				SpinnerRotateScript.RotateYSpeed = -0.75f * CandlesLit;				
				
				CandleGate_Cogs2_RotateScript.RotateYSpeed = 0.75f * CandlesLit;
				CandleGate_Cogs3_RotateScript.RotateXSpeed = -0.75f * CandlesLit;
				CandleGate_Cogs4_RotateScript.RotateYSpeed = 0.75f * CandlesLit;
				CandleGate_Cogs5_RotateScript.RotateZSpeed = 0.75f * CandlesLit;
			} else if(CandlesLit == 3) {
				if(_moveGate3) {
					StartCoroutine(MoveGateCandle3());
				}
				
				SpinnerRotateScript.RotateYSpeed = -0.75f * CandlesLit;				
				
				CandleGate_Cogs2_RotateScript.RotateYSpeed = 0.75f * CandlesLit;
				CandleGate_Cogs3_RotateScript.RotateXSpeed = -0.75f * CandlesLit;
				CandleGate_Cogs4_RotateScript.RotateYSpeed = 0.75f * CandlesLit;
				CandleGate_Cogs5_RotateScript.RotateZSpeed = 0.75f * CandlesLit;
			} else if(CandlesLit == 4) {
				if(_moveGate4) {
					StartCoroutine(MoveGateCandle4());
				}
				
				SpinnerRotateScript.RotateYSpeed = -0.75f * CandlesLit;				
				
				CandleGate_Cogs2_RotateScript.RotateYSpeed = 0.75f * CandlesLit;
				CandleGate_Cogs3_RotateScript.RotateXSpeed = -0.75f * CandlesLit;
				CandleGate_Cogs4_RotateScript.RotateYSpeed = 0.75f * CandlesLit;
				CandleGate_Cogs5_RotateScript.RotateZSpeed = 0.75f * CandlesLit;
			} else if(CandlesLit == 5) {
				if(_moveGate5) {
					StartCoroutine(MoveGateCandle5());
				}
				
				SpinnerRotateScript.RotateYSpeed = -0.75f * CandlesLit;				
				
				CandleGate_Cogs2_RotateScript.RotateYSpeed = 0.75f * CandlesLit;
				CandleGate_Cogs3_RotateScript.RotateXSpeed = -0.75f * CandlesLit;
				CandleGate_Cogs4_RotateScript.RotateYSpeed = 0.75f * CandlesLit;
				CandleGate_Cogs5_RotateScript.RotateZSpeed = 0.75f * CandlesLit;
			} else if(CandlesLit == 6) {
				// The last step lifts the gate to 8.6 once all six candles are lit.
				if(_moveGate6) {
					StartCoroutine(MoveGateCandle6());
				}
				
				SpinnerRotateScript.RotateYSpeed = -0.75f * CandlesLit;				
				
				CandleGate_Cogs2_RotateScript.RotateYSpeed = 0.75f * CandlesLit;
				CandleGate_Cogs3_RotateScript.RotateXSpeed = -0.75f * CandlesLit;
				CandleGate_Cogs4_RotateScript.RotateYSpeed = 0.75f * CandlesLit;
				CandleGate_Cogs5_RotateScript.RotateZSpeed = 0.75f * CandlesLit;
			}
		}

	}
	
	/// <summary>
	/// Called right after each candle is lit. It completes only when all six InPlace flags are
	/// true, so with five placed it does nothing.
	/// </summary>
	private void CheckPuzzleComplete() {
		if(IsCandle1_InPlace && IsCandle2_InPlace && IsCandle3_InPlace && IsCandle4_InPlace && IsCandle5_InPlace && IsCandle6_InPlace) {
			PuzzleComplete = true;
			
			// Demo builds still mark the puzzle complete but unlock and save no checkpoint.
			if(!GlobalData.Instance.ThisBuildIsADemo) {
				GlobalData.Instance.CheckPoint15_Available = true;
				if(_saveData) {
					// Saves when checkpoint 15 has never been saved, and saves again whenever
					// CheckPoint14_Started is set.
					if(!GlobalData.Instance.CheckPoint15_Saved || GlobalData.Instance.CheckPoint14_Started) {
						// Both save components sit on the object named "__Player Logic". Their
						// file names are pointed at the checkpoint 15 files before each save call.
						var jsl = GameObject.Find("__Player Logic").GetComponent<_JournalSaveLoad>();
						jsl._FileName = "JC15.xml";
						var csl = GameObject.Find("__Player Logic").GetComponent<_CheckpointSaveLoad>();
						csl._FileName = "GameItems15.xml";
						jsl.SaveTheJournal();
						csl.SaveTheGameItems();
						FileIO.SaveQuitData();
						// Clearing this makes any later call in this instance skip the save.
						_saveData = false;
						GlobalData.Instance.CheckPoint15_Saved = true;
						FileIO.WriteCheckPointsAvailable();
						Instantiate(CheckPointReachedPrefab);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Clears its flag first so that Update, which sees a count of 1 every frame, starts this only
	/// once. The coroutine then just waits out the tween's 10 seconds.
	/// </summary>
	private IEnumerator MoveGateCandle1() {
		_moveGate1 = false;
		
		iTween.MoveTo(CandleGate_Lifter, _gate1HT);

		yield return new WaitForSeconds(10f);
		
	}
	
	/// <summary>
	/// Same as step one but uses the second table, lifting the gate to 7.57.
	/// </summary>
	private IEnumerator MoveGateCandle2() {
		_moveGate2 = false;
		
		iTween.MoveTo(CandleGate_Lifter, _gate2HT);

		yield return new WaitForSeconds(10f);
		
	}
	
	/// <summary>
	/// Third step, lifting the gate to 7.82.
	/// </summary>
	private IEnumerator MoveGateCandle3() {
		_moveGate3 = false;
		
		iTween.MoveTo(CandleGate_Lifter, _gate3HT);
		
		yield return new WaitForSeconds(10f);
		
	}
	
	/// <summary>
	/// Fourth step, lifting the gate to 8.07.
	/// </summary>
	private IEnumerator MoveGateCandle4() {
		_moveGate4 = false;
		
		iTween.MoveTo(CandleGate_Lifter, _gate4HT);
		
		yield return new WaitForSeconds(10f);
		
	}
	
	/// <summary>
	/// Fifth step, lifting the gate to 8.32.
	/// </summary>
	private IEnumerator MoveGateCandle5() {
		_moveGate5 = false;
		
		iTween.MoveTo(CandleGate_Lifter, _gate5HT);
		
		yield return new WaitForSeconds(10f);
		
	}
	
	/// <summary>
	/// Final step, lifting the gate to 8.6.
	/// </summary>
	private IEnumerator MoveGateCandle6() {
		_moveGate6 = false;
		
		iTween.MoveTo(CandleGate_Lifter, _gate6HT);
		
		yield return new WaitForSeconds(10f);
		
	}
}
