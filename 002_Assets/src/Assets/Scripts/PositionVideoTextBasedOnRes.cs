/*
 * Shifts VideoText along x by a fixed amount for each aspect-ratio band at Start, from 0 at about
 * 16:9 up to 0.043 at about 5:4.
 */
using UnityEngine;

public class PositionVideoTextBasedOnRes : MonoBehaviour {
	
	public GameObject VideoText;
 
	void Start () {
	
		int Screen_Width = Screen.width;
		int Screen_Height= Screen.height;
	
		float ScreenRatio = (float) Screen_Width/ (float) Screen_Height;
	
		// A ratio outside every band, such as 1.7, leaves the position untouched, and because the
		// bands never overlap, at most one assignment runs.
		if(ScreenRatio>1.75f & ScreenRatio<1.8f)
		{
			VideoText.transform.position = new Vector3(0,0,0);
			
		}
		if(ScreenRatio>1.58f & ScreenRatio<1.65f)
		{
			VideoText.transform.position = new Vector3(0.012f,0,0);
		}
		if(ScreenRatio>1.45f & ScreenRatio<1.53f)
		{
			VideoText.transform.position = new Vector3(0.019f,0,0);
		}
		if(ScreenRatio>1.3f & ScreenRatio<1.4f)
		{
			VideoText.transform.position = new Vector3(0.033f,0,0);
		}
		if(ScreenRatio>1.2f & ScreenRatio<1.28f)
		{
			VideoText.transform.position = new Vector3(.043f,0,0);
		}
	}
}
