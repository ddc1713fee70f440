/*
 * Drives a chest's door and two drawers through public request flags. Update starts a part's
 * coroutine only when that part is in the opposite state and the same move is not already running.
 * Each coroutine clears the pending requests for its part, tweens the part with iTween and plays a
 * sound on this object's AudioSource if SFX are on. After the tween's duration it records the new
 * state in DoorOpen, LeftDrawOpen or RightDrawOpen. The three parts are handled independently, so
 * the door and drawers can move at once.
 */
using UnityEngine;
using System.Collections;

public class ChestMechanism : MonoBehaviour {
	
	/// <summary>
	/// Found by child name in Start; Transform.Find returns null for a missing child, so a renamed
	/// child makes Start throw.
	/// </summary>
	GameObject Door, LeftDraw, RightDraw;
	public AudioClip DoorSqueak, DrawSlide;
	
	// Door Control
	public bool OpenDoor;
	public bool CloseDoor;
	public bool DoorOpen;
	
	/// <summary>
	/// Busy gates, false while the matching coroutine runs; they stop a request flag left true from
	/// launching the same move on later frames.
	/// </summary>
	private bool _openDoor;
	private bool _closeDoor;
	
	// Left Draw Control
	public bool OpenLeftDraw;
	public bool CloseLeftDraw;
	public bool LeftDrawOpen;
	
	private bool _openLeftDraw;
	private bool _closeLeftDraw;
	
	// Right Draw Control
	public bool OpenRightDraw;
	public bool CloseRightDraw;
	public bool RightDrawOpen;
	
	private bool _openRightDraw;
	private bool _closeRightDraw;
	
	//_Hash Tables
	private Hashtable _openDoorHT = new Hashtable();
	private Hashtable _closeDoorHT = new Hashtable();
	
	private Hashtable _openLeftDrawHT = new Hashtable();
	private Hashtable _closeLeftDrawHT = new Hashtable();
	
	private Hashtable _openRightDrawHT = new Hashtable();
	private Hashtable _closeRightDrawHT = new Hashtable();

	// Use this for initialization	
	void Start ()
	{
		Door = transform.Find("ChestDoor").gameObject;
		LeftDraw = transform.Find("Chest_Left_Draw").gameObject;
		RightDraw = transform.Find("Chest_Right_Draw").gameObject;
		
		//_ Door	
		OpenDoor = false;
		_openDoor = true;	
		_closeDoor = true;
		CloseDoor = false;
		DoorOpen = false;
		
		_openDoorHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _openDoorHT.Add("time",5.00f);
		// RotateBy reads 0.26 as a fraction of a turn, about 94 degrees about y over 5 s; closing
		// applies the negated amount to swing it back.
		_openDoorHT.Add("y", 0.26f);
		
		_closeDoorHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _closeDoorHT.Add("time",5.00f);
		_closeDoorHT.Add("y", -0.26f);
		
		//_ Left Draw	
		OpenLeftDraw = false;
		_openLeftDraw = true;	
		_closeLeftDraw = true;
		CloseLeftDraw = false;
		LeftDrawOpen = false;
		
		_openLeftDrawHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _openLeftDrawHT.Add("time",2.00f);
		// MoveBy slides each drawer 0.26 units along z in 2 s, and the close tables move it back
		// by the same amount.
		_openLeftDrawHT.Add("z", 0.26f);
		
		_closeLeftDrawHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _closeLeftDrawHT.Add("time",2.00f);
		_closeLeftDrawHT.Add("z", -0.26f);
		
		//_ Right Draw	 
		OpenRightDraw = false;
		_openRightDraw = true;	
		_closeRightDraw = true;
		CloseRightDraw = false;
		RightDrawOpen = false;
		
		_openRightDrawHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _openRightDrawHT.Add("time",2.00f);
		_openRightDrawHT.Add("z", 0.26f);
		
		_closeRightDrawHT.Add("easetype", iTween.EaseType.easeInOutSine);
        _closeRightDrawHT.Add("time",2.00f);
		_closeRightDrawHT.Add("z", -0.26f);
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (OpenDoor == true)
		{
			if (DoorOpen == false)
			{
				if (_openDoor == true)
				{
					// RaiseLid and LowerLid move the door.
					this.StartCoroutine(this.RaiseLid());
				}
			}
		}

		if (CloseDoor == true)
		{
			if (DoorOpen == true)
			{
				if (_closeDoor == true)
				{
					this.StartCoroutine(this.LowerLid());
				}
			}
		}
		
		if (OpenLeftDraw == true)
		{
			if (LeftDrawOpen == false)
			{
				if (_openLeftDraw == true)
				{
					this.StartCoroutine(this.OpenLeftDrawCoRoutine());
				}
			}
		}

		if (CloseLeftDraw == true)
		{
			if (LeftDrawOpen == true)
			{
				if (_closeLeftDraw == true)
				{
					this.StartCoroutine(this.CloseLeftDrawCoRoutine());
				}
			}
		}
		
		if (OpenRightDraw == true)
		{
			if (RightDrawOpen == false)
			{
				if (_openRightDraw == true)
				{
					this.StartCoroutine(this.OpenRightDrawCoRoutine());
				}
			}
		}

		if (CloseRightDraw == true)
		{
			if (RightDrawOpen == true)
			{
				if (_closeRightDraw == true)
				{
					this.StartCoroutine(this.CloseRightDrawCoRoutine());
				}
			}
		}

	}
	
	IEnumerator RaiseLid()
	{
		CloseDoor = false;
		_openDoor = false;
		OpenDoor = false;
		iTween.RotateBy(Door,_openDoorHT);
		if (GlobalData.Instance.SoundSFXOn == true)
		{
			// The door and both drawers share this one AudioSource, so swapping the clip and
			// calling Play cuts off any sound already playing from it.
			this.audio.clip = DoorSqueak; 
			this.audio.Play();
		}
		// Matches the 5 s tween, so DoorOpen turns true only once the door has finished swinging;
		// until then Update treats the door as closed.
		yield return new WaitForSeconds(5.0f);
		_openDoor = true;
		DoorOpen = true;
	}
	
	IEnumerator LowerLid()
	{	
		OpenDoor = false;
		_closeDoor = false;
		CloseDoor = false;
		iTween.RotateBy(Door,_closeDoorHT);
		if (GlobalData.Instance.SoundSFXOn == true)
		{
			this.audio.clip = DoorSqueak; 
			this.audio.Play();
		}
		yield return new WaitForSeconds(5.0f);
		_closeDoor = true;
		DoorOpen = false;
	}
	
	IEnumerator OpenLeftDrawCoRoutine()
	{	
		CloseLeftDraw = false;
		_openLeftDraw = false;
		OpenLeftDraw = false;
		iTween.MoveBy(LeftDraw,_openLeftDrawHT);
		if (GlobalData.Instance.SoundSFXOn == true)
		{
			this.audio.clip = DrawSlide; 
			this.audio.Play();
		}
		// Drawer coroutines wait the 2 s drawer tween time before LeftDrawOpen or RightDrawOpen
		// changes.
		yield return new WaitForSeconds(2.0f);
		_openLeftDraw = true;
		LeftDrawOpen = true;
	}
	
	IEnumerator CloseLeftDrawCoRoutine()
	{	
		OpenLeftDraw = false;
		_closeLeftDraw = false;
		CloseLeftDraw = false;
		iTween.MoveBy(LeftDraw,_closeLeftDrawHT);
		if (GlobalData.Instance.SoundSFXOn == true)
		{
			this.audio.clip = DrawSlide; 
			this.audio.Play();
		}
		yield return new WaitForSeconds(2.0f);
		_closeLeftDraw = true;
		LeftDrawOpen = false;
	}
	
	IEnumerator OpenRightDrawCoRoutine()
	{	
		CloseRightDraw = false;
		_openRightDraw = false;
		OpenRightDraw = false;
		iTween.MoveBy(RightDraw,_openRightDrawHT);
		if (GlobalData.Instance.SoundSFXOn == true)
		{
			this.audio.clip = DrawSlide; 
			this.audio.Play();
		}
		yield return new WaitForSeconds(2.0f);
		_openRightDraw = true;
		RightDrawOpen = true;
	}
	
	IEnumerator CloseRightDrawCoRoutine()
	{	
		OpenRightDraw = false;
		_closeRightDraw = false;
		CloseRightDraw = false;
		iTween.MoveBy(RightDraw,_closeRightDrawHT);
		if (GlobalData.Instance.SoundSFXOn == true)
		{
			this.audio.clip = DrawSlide; 
			this.audio.Play();
		}
		yield return new WaitForSeconds(2.0f);
		_closeRightDraw = true;
		RightDrawOpen = false;
	}
}
