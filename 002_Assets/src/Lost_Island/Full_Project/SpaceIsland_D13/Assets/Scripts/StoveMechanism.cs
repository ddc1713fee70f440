/*
 * Opens and closes a stove door on request, in the same way as the lid logic: OpenDoor or
 * CloseDoor is honoured only when DoorOpen is in the opposite state and no move in that direction
 * is running. The door turns -0.26 or +0.26 of a turn (93.6°) around y over 5 seconds, and
 * DoorOpen updates after the wait.
 */
using UnityEngine;
using System.Collections;

public class StoveMechanism : MonoBehaviour 
{
	public GameObject Door;
	public bool OpenDoor;
	public bool CloseDoor;
	
	public bool DoorOpen;
	
	private bool _openDoor;
	private bool _closeDoor;
	
	private readonly Hashtable _openDoorHT = new Hashtable();
	private readonly Hashtable _closeDoorHT = new Hashtable();
	
	private void Start()
	{
		// Start replaces any Door assigned in the inspector with the child named OldStoveDoor.
		Door = transform.Find("OldStoveDoor").gameObject;
		
		OpenDoor = false;
		
		_openDoor = true;
		_closeDoor = true;
		
		CloseDoor = false;
		
		DoorOpen = false;
		
		_openDoorHT.Add("easetype", iTween.EaseType.easeInOutCubic);
		_openDoorHT.Add("time", 5f);
		_openDoorHT.Add("y", -0.26f);
		
		_closeDoorHT.Add("easetype", iTween.EaseType.easeInOutCubic);
		_closeDoorHT.Add("time", 5f);
		_closeDoorHT.Add("y", 0.26f);
	}
	
	private void Update()
	{
		if (OpenDoor && !DoorOpen && _openDoor)
		{
			StartCoroutine(RaiseLid());
		}
		
		if (CloseDoor && DoorOpen && _closeDoor)
		{
			StartCoroutine(LowerLid());
		}
	}
	
	private IEnumerator RaiseLid()
	{
		// Clears both requests, so a close request made before this open is dropped.
		CloseDoor = false;
		_openDoor = false;
		
		OpenDoor = false;
		
		iTween.RotateBy(Door, _openDoorHT);
		
		if (GlobalData.Instance.SoundSFXOn)
		{
			audio.Play();
		}
		
		// The wait reads the tween time from the table, so the two always match (5 s here).
		yield return new WaitForSeconds((float)_openDoorHT["time"]);
		
		_openDoor = true;
		DoorOpen = true;
	}
	
	private IEnumerator LowerLid()
	{
		OpenDoor = false;
		_closeDoor = false;
		
		CloseDoor = false;
		
		iTween.RotateBy(Door, _closeDoorHT);
		
		if (GlobalData.Instance.SoundSFXOn)
		{
			audio.Play();
		}
		
		yield return new WaitForSeconds((float)_closeDoorHT["time"]);
		
		_closeDoor = true;
		// DoorOpen becomes false only after the door has fully closed, so an open request is
		// accepted only then.
		DoorOpen = false;
	}
}
