/*
 * Once at Start, moves ThreeDText to a fixed world position picked by the screen's aspect ratio,
 * using open ranges around 5:4, 4:3, 3:2, 16:10 and 16:9. A ratio outside every range, such as
 * 21:9 (about 2.33), leaves the transform where it is.
 */
using UnityEngine;

public class PositionTextBasedOnRes : MonoBehaviour {
	public GameObject ThreeDText;
	
	// Use this for initialization
	void Start () {
		int screenWidth = Screen.width;
		int screenHeight = Screen.height;
		// Both sides are cast first; integer division would give 1920/1080 = 1 instead of 1.777.
		float division = (float)screenWidth / (float)screenHeight;
		
		if(division > 1.75f && division < 1.8f) { // 16:9 (1.777)
			ThreeDText.transform.position = new Vector3(-166.0f, -65.51f, 182.49f);
		}
		
		if(division > 1.58f && division < 1.65f) { // 16:10 (1.6)
			ThreeDText.transform.position = new Vector3(-147.34f, -65.51f, 182.49f);		
		}
		
		if(division > 1.45f && division < 1.53f) { // 3:2 (1.5)
			ThreeDText.transform.position = new Vector3(-135.0f, -65.51f, 182.49f);		
		}
		
		if(division > 1.3f && division < 1.4f) { // 4:3 (1.333)
			ThreeDText.transform.position = new Vector3(-120.60f, -65.51f, 182.49f);		
		}
		
		if(division > 1.2f && division < 1.28f) { // 5:4 (1.25)
			ThreeDText.transform.position = new Vector3(-110.00f, -65.51f, 182.49f);		
		}
	}
}
