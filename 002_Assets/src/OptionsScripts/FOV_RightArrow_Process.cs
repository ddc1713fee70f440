/*
 * Increment arrow for field of view. Start shows GlobalData.Instance.FOV in AnswerText. A mouse
 * release over the button raises it by 1, caps it at 100, refreshes the text and saves it with
 * FileIO.WriteFOV.
 */
using UnityEngine;

public class FOV_RightArrow_Process : MonoBehaviour {

	private GUITexture _button;
	public Texture UnSelectedStandardTexture;
	public Texture SelectedHighlightedTexture;
	public TextMesh AnswerText;
	public int Value;
	
	// Use this for initialization
	void Start () {
		Value = GlobalData.Instance.FOV;
		AnswerText.text = ""+Value;
		
		_button = this.gameObject.guiTexture;				
		_button.texture = UnSelectedStandardTexture;		// Standard
		
		// Cut texture to appear as small square	
		Rect squareRECT = new Rect(-(Screen.width / 76.8f) / 2, -(Screen.height / 43.2f) / 2, Screen.width / 76.8f, Screen.height / 43.2f);
		// Width/76.8 by height/43.2 makes a 25 by 25 pixel square at 1920x1080, centred by the
		// negative half-size offsets.
		_button.pixelInset = squareRECT;
	}
	
	// Update is called once per frame
	void Update () {
		if(_button.HitTest(Input.mousePosition)) {
			_button.texture = SelectedHighlightedTexture;				

			if(Input.GetMouseButtonUp(0)) {
				GlobalData.Instance.FOV += 1;
				// At the cap a click takes 100 to 101 and back to 100, which matches the left
				// arrow's floor of 40.
				if(GlobalData.Instance.FOV >= 100) {
					GlobalData.Instance.FOV = 100;
				}
				
				Value = GlobalData.Instance.FOV;
				AnswerText.text = ""+Value;
				FileIO.WriteFOV();
			}
		}
			
		else {
			_button.texture = UnSelectedStandardTexture;				
		}
	}
}
