/*
 * Decrement arrow for gamma. A mouse release over the button lowers GlobalData.Instance.Gamma by
 * 0.05 with a floor of 0.5, shows the result and saves it. It also pushes the value straight to
 * the gamma filter on the 2D camera, so the change is visible at once.
 */
using UnityEngine;

public class Gamma_LeftArrow_Process : MonoBehaviour {

	private GUITexture _button;
	public Texture UnSelectedStandardTexture;
	public Texture SelectedHighlightedTexture;
	public TextMesh AnswerText;
	public float Value;
	
	// Use this for initialization
	void Start () {
		Value = GlobalData.Instance.Gamma;
		// Repeated 0.05 float steps drift slightly off exact multiples, so the shown value is
		// rounded to two decimals.
		AnswerText.text = ""+(System.Math.Round(Value, 2));
		
		_button = this.gameObject.guiTexture;				
		_button.texture = UnSelectedStandardTexture;		// Standard
		
		// Cut texture to appear as small square	
		Rect squareRECT = new Rect(-(Screen.width / 76.8f) / 2, -(Screen.height / 43.2f) / 2, Screen.width / 76.8f, Screen.height / 43.2f);
		_button.pixelInset = squareRECT;
	}
	
	// Update is called once per frame
	void Update () {
		if(_button.HitTest(Input.mousePosition)) {
			_button.texture = SelectedHighlightedTexture;

			if(Input.GetMouseButtonUp(0)) {
				GlobalData.Instance.Gamma -= 0.05f;
				if(GlobalData.Instance.Gamma <= 0.5f) {
					GlobalData.Instance.Gamma = 0.5f;
				}
				
				Value = GlobalData.Instance.Gamma;
				AnswerText.text = ""+(System.Math.Round(Value, 2));
				FileIO.WriteGamma();
				
				// Requires an object named "z2D Camera" carrying CC_BrightnessContrastGamma; it is
				// looked up by name on each click.
				GameObject camera2D = GameObject.Find("z2D Camera");
				CC_BrightnessContrastGamma gammaFilter = camera2D.GetComponent<CC_BrightnessContrastGamma>();
				gammaFilter.gamma = GlobalData.Instance.Gamma;
			}
		}
			
		else {
			_button.texture = UnSelectedStandardTexture;				
		}
	}
}
