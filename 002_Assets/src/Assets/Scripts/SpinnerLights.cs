/*
 * Awake darkens the second shared material and switches the bulb off. Once ChangeSpinnerLights
 * sets _lightOn, Update eases the material and bulb colours toward green each frame.
 */
using UnityEngine;

public class SpinnerLights : MonoBehaviour {

	public bool _lightOn;
	public Light BulbLight;
	private Color matColor;
	private Color bulbColor;
	private float _intensity;

	void Awake () 
	{
		matColor = new Color (0.05f, 0.05f, 0.00f);

		bulbColor = new Color (1.00f, 1.00f, 0.80f);

		_intensity = 0.0f;

		if (BulbLight != null) 
		{
			BulbLight.intensity = _intensity;
			BulbLight.enabled = false;
			BulbLight.color = new Color (1.00f, 1.00f, 0.80f);
		}

		renderer.sharedMaterials [1].color = matColor;

		_lightOn = false;
	}

	void Update () 
	{
		if (_lightOn) 
		{
			// Lerping from the current value by deltaTime × 0.5 closes a fixed share of the
			// remaining gap each frame, about 1% at 0.02 s, so the change slows as the colour
			// nears green.
			matColor = Color.Lerp (matColor, Color.green, Time.deltaTime * 0.50f);
			bulbColor = Color.Lerp (bulbColor, Color.green, Time.deltaTime * 0.50f);

			renderer.sharedMaterials [1].color = matColor;

			_intensity = Mathf.Lerp (_intensity, 1.50f, Time.deltaTime * 0.50f);
			if (BulbLight != null) 
			{
				BulbLight.color = bulbColor;
			}

			if (_intensity >= 1.50f) 
			{
				_lightOn = false;
			}
		}
	}

	void LightOn()
	{
		matColor = new Color (1.00f, 1.00f, 0.80f);
		
		renderer.sharedMaterials [1].color = matColor;
		
		if (BulbLight != null) 
		{
			BulbLight.enabled = true;
			BulbLight.intensity = 1.50f;
		}
	}

	/// <summary>
	/// Spinner_Puzzle sends a message with this name to its spinner holders every frame once its
	/// puzzle is complete, and repeated calls only keep _lightOn true.
	/// </summary>
	void ChangeSpinnerLights()
	{
		_lightOn = true;
	}

}
