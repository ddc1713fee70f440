/*
 * Drives three completion lights that start disabled at zero intensity, with near-black green
 * materials. After _light1On, _light2On or _light3On is set, each frame enables that light as red
 * and eases its material colour toward red and its intensity toward 1.5.
 */
using UnityEngine;

public class PuzzleLightController : MonoBehaviour
{
	public Light Light1;
	public Light Light2;
	public Light Light3;
	
	public Material Material1;
	public Material Material2;
	public Material Material3;
	
	public bool _light1On;
	public bool _light2On;
	public bool _light3On;
	
	private float _light1Intensity;
	private float _light2Intensity;
	private float _light3Intensity;
	
	private Color darkGreen1;
	private Color darkGreen2;
	private Color darkGreen3;

	private void Awake()
	{
		Light1.color = Color.green;
		Light2.color = Color.green;
		Light3.color = Color.green;
		
		_light1Intensity = 0f;
		_light2Intensity = 0f;
		_light3Intensity = 0f;
		
		Light1.intensity = _light1Intensity;
		Light2.intensity = _light2Intensity;
		Light3.intensity = _light3Intensity;
		
		Light1.enabled = false;
		Light2.enabled = false;
		Light3.enabled = false;
		
		darkGreen1 = new Color(0,0.05f,0);
		darkGreen2 = new Color(0,0.05f,0);
		darkGreen3 = new Color(0,0.05f,0);
		
		Material1.color = darkGreen1;
		Material2.color = darkGreen2;
		Material3.color = darkGreen3;
		
		_light1On = false;
		_light2On = false;
		_light3On = false;
	}
	
	private void Update()
	{
		if(_light1On)
		{
			// darkGreen1 holds the running colour, so each frame continues from the previous one
			// instead of restarting from dark green.
			darkGreen1 = Color.Lerp(darkGreen1, Color.red, Time.deltaTime);
			Material1.color = darkGreen1;
			
			Light1.color = Color.red;
			Light1.enabled = true;
			
			// Lerp with t = deltaTime approaches 1.5 exponentially: at 60 fps the first frame
			// gives about 0.025, and after one second the intensity is about 0.95, that is 1.5 ×
			// (1 − e^−1).
			_light1Intensity = Mathf.Lerp(_light1Intensity, 1.5f, Time.deltaTime);
			Light1.intensity = _light1Intensity;
			
		}
		
		if(_light2On)
		{
			darkGreen2 = Color.Lerp(darkGreen2, Color.red, Time.deltaTime);
			Material2.color = darkGreen2;
			
			Light2.color = Color.red;
			Light2.enabled = true;
			
			_light2Intensity = Mathf.Lerp(_light2Intensity, 1.5f, Time.deltaTime);
			Light2.intensity = _light2Intensity;
		}
		
		if(_light3On)
		{
			darkGreen3 = Color.Lerp(darkGreen3, Color.red, Time.deltaTime);
			Material3.color = darkGreen3;
			
			Light3.color = Color.red;
			Light3.enabled = true;
			
			_light3Intensity = Mathf.Lerp(_light3Intensity, 1.5f, Time.deltaTime);
			Light3.intensity = _light3Intensity;
		}
	}
}
