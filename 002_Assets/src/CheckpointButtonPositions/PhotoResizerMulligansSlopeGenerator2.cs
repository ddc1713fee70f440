/*
 * Runs the checkpoint 9 entry of the checkpoint screen as a clickable GUITexture. Start looks up
 * the CheckpointsGUI on "__Scene Logic" unconditionally. Start then places and enables the texture
 * only when checkpoint 9 is available. Each frame, Update checks that flag, the loading state and
 * the absence of a GUIConfirmation object before it reacts. A release over the button clears every
 * other checkpoint's start flag, sets checkpoint 9's flag and raises LoadLevel. Otherwise the
 * hover test picks between a red-tinted and a grey colour.
 */
using UnityEngine;

public class PhotoResizerMulligansSlopeGenerator2 : MonoBehaviour {

	private GUITexture backgroundTex;
	private CheckpointsGUI _checkpointsGui;

	void Start () {
		_checkpointsGui = GameObject.Find("__Scene Logic").GetComponent<CheckpointsGUI>();
		if(GlobalData.Instance.CheckPoint9_Available) {
			backgroundTex = guiTexture;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			float textureWidth = screenWidth / 5.82f;
			float textureHeight = textureWidth * 1.011f;
			// With a 1920x1080 screen: width 1920/5.82 ≈ 329.9, height ≈ 333.5, x ≈ 1371.4, y =
			// -1080/1.39 ≈ -777.0.
			Rect adjust = new Rect(screenWidth / 1.4f, -screenHeight / 1.39f, textureWidth, textureHeight);
			backgroundTex.pixelInset = adjust;
			backgroundTex.enabled = true;
		}
	}
	
	void Update () {
		if(GlobalData.Instance.CheckPoint9_Available) {
			if(!_checkpointsGui.LevelLoading && GameObject.Find("GUIConfirmation") == null) {
				// GetMouseButtonUp fires only on the release frame, and the hit test uses the
				// position at release, so a press begun elsewhere still counts.
				if (backgroundTex.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0)) {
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
					GlobalData.Instance.CheckPoint9_Started = true;
					GlobalData.Instance.CheckPoint10_Started = false;
					GlobalData.Instance.CheckPoint11_Started = false;
					GlobalData.Instance.CheckPoint12_Started = false;
					GlobalData.Instance.CheckPoint13_Started = false;
					GlobalData.Instance.CheckPoint14_Started = false;
					GlobalData.Instance.CheckPoint15_Started = false;
					GlobalData.Instance.CheckPoint16_Started = false;

					_checkpointsGui.LoadLevel = true;
				}
			}
			// This block depends on LoadLevel, not on LevelLoading, so tinting stops as soon as
			// any button raises LoadLevel.
			if(!_checkpointsGui.LoadLevel && GameObject.Find("GUIConfirmation") == null) {
				if(backgroundTex.HitTest(Input.mousePosition)) {
					backgroundTex.color = new Color(1,0.5f,0.5f,0.5f);
				}
				else {
					backgroundTex.color = new Color(0.5f,0.5f,0.5f,0.5f);
				}
			}
		}
	}
}
