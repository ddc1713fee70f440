using UnityEngine;

/// <summary>
/// Toggle button for film grain. Each frame Selected is re-read from
/// GlobalData.Instance.Gfx_Grain_On, so the shown state follows the flag even when it changes
/// elsewhere. Selected state and mouse hover together pick one of four textures, and a mouse
/// release over the button flips the flag and saves it with FileIO.WriteGrain.
/// </summary>
public class Grain_Process : MonoBehaviour {

	private GUITexture _button;
	
	public Texture UnSelectedStandardTexture;
	public Texture UnSelectedHighlightedTexture;
	
	public Texture SelectedStandardTexture;
	public Texture SelectedHighlightedTexture;
	
	public bool Selected;
	
	// Use this for initialization
	void Start () {
		Selected = GlobalData.Instance.Gfx_Grain_On;
		
		_button = this.gameObject.guiTexture;				
		_button.texture = UnSelectedStandardTexture;		// Standard
		
		// Cut texture to appear as small square	
		Rect squareRECT = new Rect(-(Screen.width / 76.8f) / 2, -(Screen.height / 43.2f) / 2, Screen.width / 76.8f, Screen.height / 43.2f);
		// Width/76.8 by height/43.2 gives a 25 by 25 pixel square at 1920x1080, centred by the
		// negative half-size offsets.
		_button.pixelInset = squareRECT;
	}
	
	// Update is called once per frame
	void Update () {
		Selected = GlobalData.Instance.Gfx_Grain_On;		
		
			if(Selected) {
				if(_button.HitTest(Input.mousePosition)) {
					_button.texture = SelectedHighlightedTexture;

					if(Input.GetMouseButtonUp(0)) {
						// The new value is only drawn on the next frame, when Selected is re-read.
						GlobalData.Instance.Gfx_Grain_On = !GlobalData.Instance.Gfx_Grain_On;
						FileIO.WriteGrain();
					}
				}
					
				else {
					_button.texture = SelectedStandardTexture;				
				}
			}
		
			else {
				if(_button.HitTest(Input.mousePosition)) {
					_button.texture = UnSelectedHighlightedTexture;			

					if(Input.GetMouseButtonUp(0)) {
						GlobalData.Instance.Gfx_Grain_On = !GlobalData.Instance.Gfx_Grain_On;
						FileIO.WriteGrain();
					}
				}
					
				else {
					_button.texture = UnSelectedStandardTexture;				
				}
			}
	}
}
