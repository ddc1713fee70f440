/*
 * Start runs as a coroutine that loads the "Island" scene asynchronously. It logs progress scaled
 * by 1000 each frame until loading finishes.
 */
using UnityEngine;
using System.Collections;

public class Load_Episode_1 : MonoBehaviour 
{
	public GUIText GuiText;

	IEnumerator Start() 
	{
		AsyncOperation op = Application.LoadLevelAsync("Island");
		Debug.Log("Loading STARTED");
		while(!op.isDone)
		{
			float progress = op.progress * 1000.0f;
			Debug.Log("Loading : " + (int)progress);
			yield return 0;
		}
	}
}
