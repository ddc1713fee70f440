/*
 * Runs the new-game button. Unlike the checkpoint buttons, it has no availability check, never
 * writes GlobalData and never enables its texture. Start places the GUITexture from the screen
 * size. Update tints the button on hover. A left-button release over it dims every object tagged
 * GUIElements and spawns the confirmation prefab set to NEWGAME.
 */
using UnityEngine;

public class PhotoResizerPrologueStart : MonoBehaviour {

	public GameObject GUIConfirmationPrefab;
	private GUITexture backgroundTex;
	private CheckpointsGUI _checkpointsGui;

	void Start () {
		_checkpointsGui = GameObject.Find("__Scene Logic").GetComponent<CheckpointsGUI>();

		// Set the size of the checkpoint GUI button
		backgroundTex = guiTexture;
		int screenWidth = Screen.width;
		int screenHeight = Screen.height;
		float textureWidth = screenWidth / 5.82f;
		float textureHeight = textureWidth * 1.011f;
		// At 1920x1080 the inset is about (1037.8, 583.8), sized 329.9 by 333.5.
		Rect adjust = new Rect(screenWidth / 1.85f, screenHeight / 1.85f, textureWidth, textureHeight);
		backgroundTex.pixelInset = adjust;
	}
	
	void Update () {
		if(!_checkpointsGui.LevelLoading && GameObject.Find("GUIConfirmation") == null) {
			if(GameObject.Find("GUIConfirmation") == null) {
				backgroundTex.color = new Color(0.5f,0.5f,0.5f,0.5f);
				if(backgroundTex.HitTest(Input.mousePosition)) {
					backgroundTex.color = new Color(1,0.5f,0.5f,0.5f);
					if (Input.GetMouseButtonUp(0)) {
						GameObject[] guiElements = GameObject.FindGameObjectsWithTag("GUIElements");
						foreach(GameObject item in guiElements) {
							item.guiTexture.color = new Color(0.5f,0.5f,0.5f,0.08f);
						}
						GameObject choiceConfirmation = Instantiate(GUIConfirmationPrefab) as GameObject;
						// This name makes every checkpoint button, this one included, ignore
						// input, because each checks for it every frame.
						choiceConfirmation.name = "GUIConfirmation";
						ChoiceConfirmation guiConfirmation = choiceConfirmation.GetComponent<ChoiceConfirmation>();
						guiConfirmation.SetConfirmationType(ConfirmationType.NEWGAME);
					}
				}
			}
		}
	}
}
