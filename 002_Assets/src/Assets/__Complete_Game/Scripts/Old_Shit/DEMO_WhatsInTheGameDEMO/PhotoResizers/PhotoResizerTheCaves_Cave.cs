/*
 * Turns this GUITexture into a clickable icon for checkpoint 13, active only while that checkpoint
 * is available in GlobalData. Start caches the CheckpointsGUI from "__Scene Logic" and, when the
 * checkpoint is available, positions and enables the icon. Update recolours the icon on hover.
 * When the left button is released on the icon, with no level loading and no "GUIConfirmation"
 * object, it marks checkpoint 13 as the only started checkpoint and sets CheckpointsGUI.LoadLevel.
 */
using UnityEngine;

public class PhotoResizerTheCaves_Cave : MonoBehaviour {

	GUITexture backgroundTex;
	CheckpointsGUI _checkpointsGui;
	
	// Use this for initialization
	void Start () 
	{
		// Done before the availability test, so "__Scene Logic" with a CheckpointsGUI must be
		// present regardless.
		_checkpointsGui = GameObject.Find("__Scene Logic").GetComponent<CheckpointsGUI>();
		
		if ( GlobalData.Instance.CheckPoint13_Available )
		{
			// The only place backgroundTex is assigned; Update touches it only under the same
			// check.
			backgroundTex = this.guiTexture;
			int width = Screen.width;
			int height = Screen.height;
			float widthOfTexture = width / 5.82f;
			float heightOfTexture = widthOfTexture * 1.011f;
			// The y offset is negative: at 1920x1080 the rect sits at (1920/1.4, -1080/0.739) ≈
			// (1371.4, -1461.4), about 329.9 by 333.5 pixels in size.
			Rect thisRect = new Rect(width / 1.4f, -height / 0.739f, widthOfTexture, heightOfTexture);
			backgroundTex.pixelInset = thisRect;
			
			backgroundTex.enabled = true;
		}
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Checked each frame, and the click and hover handling below is skipped while it is false.
		if ( GlobalData.Instance.CheckPoint13_Available )
		{
			//-------------------------------------------
			// CLICK ON CHECKPOINT ICON
			//-------------------------------------------

			if(     ( _checkpointsGui.LevelLoading ) == false
				 && ( GameObject.Find("GUIConfirmation") ) == null 
			     && (backgroundTex.HitTest(Input.mousePosition)) 
				 && (Input.GetMouseButtonUp(0)) )
			{
				// All seventeen started flags are written, with only checkpoint 13 set true.
				GlobalData.Instance.StartedACheckpoint = true;
				
				GlobalData.Instance.CheckPoint0_Started = false;
				GlobalData.Instance.CheckPoint1_Started = false;
				GlobalData.Instance.CheckPoint2_Started = false;
				GlobalData.Instance.CheckPoint3_Started = false;
				GlobalData.Instance.CheckPoint4_Started = false;
				GlobalData.Instance.CheckPoint5_Started = false;
				GlobalData.Instance.CheckPoint6_Started = false;
				GlobalData.Instance.CheckPoint7_Started = false;
				GlobalData.Instance.CheckPoint8_Started = false;
				GlobalData.Instance.CheckPoint9_Started = false;
				GlobalData.Instance.CheckPoint10_Started = false;
				GlobalData.Instance.CheckPoint11_Started = false;
				GlobalData.Instance.CheckPoint12_Started = false;
				GlobalData.Instance.CheckPoint13_Started = true;
				GlobalData.Instance.CheckPoint14_Started = false;
				GlobalData.Instance.CheckPoint15_Started = false;
				GlobalData.Instance.CheckPoint16_Started = false;
				
				// This raises the load request only; the load is carried out elsewhere.
				_checkpointsGui.LoadLevel = true;
			}
			
			// A pending LoadLevel, including one set by the click above, stops further tint
			// changes.
			if ( _checkpointsGui.LoadLevel == false && ( GameObject.Find("GUIConfirmation") ) == null )
			{
				if (backgroundTex.HitTest(Input.mousePosition))
				{
					// Hover colour is reddish, otherwise grey; both use half alpha.
					backgroundTex.color = new Color(1f, 0.5f, 0.5f, 0.5f);
				}
				else
				{
					backgroundTex.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
				}
			}
		}
	}
}
