/*
 * Slides the drawer 0.5 units along z when DrawerOpenBool changes. Update compares the wanted
 * state with _drawOpenBool_Old, the state last reached. On a mismatch it starts the open or close
 * coroutine. That coroutine blocks further moves for one second, the tween's length, plays the
 * sound if SFX is on, and records the new state.
 */
using UnityEngine;
using System.Collections;

public class DrawerOpen : MonoBehaviour 
{
	GameObject _drawerGO;
	Hashtable _open = new Hashtable();
	Hashtable _close = new Hashtable();
	public bool DrawerOpenBool;
	public bool _drawOpenBool_Old;
	bool _drawerMoving;
	public bool AbleToOpen;
	
	// Use this for initialization
	void Start () 
	{
		_drawerGO = gameObject;
		_drawerMoving = false;
		DrawerOpenBool = false;
		_drawOpenBool_Old = false;
		AbleToOpen = true;
		
		// Relative moves of equal size, so an open followed by a close returns the drawer to its
		// start.
		_open.Add("z",0.5f);
		_open.Add("time",1f);
		_open.Add("easetype", iTween.EaseType.easeInOutSine);
		
		_close.Add("z",-0.5f);
		_close.Add("time",1f);
		_close.Add("easetype", iTween.EaseType.easeInOutSine);

	}
	
	// Update is called once per frame
	void Update () 
	{
		// A change made during a move is not lost: the mismatch remains and is handled once the
		// move ends. For example, setting false while opening leaves Old true, so the drawer
		// closes afterwards.
		if(DrawerOpenBool != _drawOpenBool_Old && AbleToOpen)
		{
			if (DrawerOpenBool && !_drawerMoving)
			{
				StartCoroutine(OpenTheDrawer() );
			}
			
			if (!DrawerOpenBool && !_drawerMoving)
			{
				StartCoroutine(CloseTheDrawer() );
			}
		}
	}
	
	IEnumerator OpenTheDrawer ()
	{
		_drawerMoving = true;
		AbleToOpen = false;
		if (GlobalData.Instance.SoundSFXOn == true)
		{
			audio.Play();
		}
		iTween.MoveBy(_drawerGO,_open);
		yield return new WaitForSeconds (1);
		_drawerMoving = false;
		_drawOpenBool_Old = true;
		AbleToOpen = true;
	}
	
	IEnumerator CloseTheDrawer ()
	{
		_drawerMoving = true;
		AbleToOpen = false;
		if (GlobalData.Instance.SoundSFXOn == true)
		{
			audio.Play();
		}
		iTween.MoveBy(_drawerGO,_close);
		yield return new WaitForSeconds (1);
		_drawerMoving = false;
		_drawOpenBool_Old = false;
		AbleToOpen = true;
	}
}
