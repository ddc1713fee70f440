/*
 * Places ThreeDText at one of five fixed positions, which differ only in x, chosen by the
 * aspect-ratio band the screen falls in when Start runs.
 */
using UnityEngine;

public class PositionSettingsTextBasedOnRes : MonoBehaviour {
	
	public GameObject ThreeDText;
	
	void Start () 
	{
	
		int Screen_Width = Screen.width;
		int Screen_Height= Screen.height;
	
		float ScreenRatio = (float) Screen_Width/ (float) Screen_Height;
	
		// The bounds are strict, so a ratio of exactly 1.75 or 1.8 matches no band and the text
		// stays where the scene put it, while 4:3 (1.333) uses x -143.2.
		if(ScreenRatio>1.75f & ScreenRatio<1.8f)
		{
			ThreeDText.transform.position = new Vector3(-185f,-55.89f,182f);
			
		}
		if(ScreenRatio>1.58f & ScreenRatio<1.65f)
		{
			ThreeDText.transform.position = new Vector3(-166.5f,-55.89f,182f);
		}
		if(ScreenRatio>1.45f & ScreenRatio<1.53f)
		{
			ThreeDText.transform.position = new Vector3(-157.4f,-55.89f,182f);
		}
		if(ScreenRatio>1.3f & ScreenRatio<1.4f)
		{
			ThreeDText.transform.position = new Vector3(-143.2f,-55.89f,182f);
		}
		if(ScreenRatio>1.2f & ScreenRatio<1.28f)
		{
			ThreeDText.transform.position = new Vector3(-137.4f,-55.89f,182f);
		}
	}
}
