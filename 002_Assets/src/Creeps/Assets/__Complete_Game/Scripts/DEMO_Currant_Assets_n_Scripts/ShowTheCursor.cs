/*
 * Shows the mouse cursor, and logs a message, only when the loaded scene is named
 * "DEMO_ShowCursor".
 */
using UnityEngine;

public class ShowTheCursor : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		if ( Application.loadedLevelName.Equals("DEMO_ShowCursor") ) 
		{
			Debug.Log("You Betcha");
			Screen.showCursor = true;
		}
	}
}
