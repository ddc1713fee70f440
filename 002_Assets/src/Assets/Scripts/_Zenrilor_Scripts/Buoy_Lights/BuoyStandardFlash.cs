/*
 * Flashes a buoy light in an endless loop. Each cycle waits a random 0 to 0.1 seconds, then for 2
 * seconds enables the light and gives the material its on color and self-illuminated shader. For
 * the next 2 seconds it turns the light off and restores the off color and diffuse shader. The
 * flag is cleared at the start of the coroutine so Update never runs two loops at once.
 */
using UnityEngine;
using System.Collections;

public class BuoyStandardFlash : MonoBehaviour 
{
	bool _playCode;
	Color _whiteColor = new Color(0.69f,0.69f,0.69f);
	Light _light;
	public Color LightOffMat;
	public Color LightOnMat;
	public Material LightMat;
	Shader _diffuseShader;
	Shader _illuminShader;
	
	// Use this for initialization
	void Start ()
	{
		_playCode = true;
		_light = gameObject.light;
		_light.color = _whiteColor;
		_light.enabled = false;
		// Both shaders are looked up once here, so PlayCode only swaps references each cycle.
		_illuminShader = Shader.Find("Self-Illumin/Diffuse");
		_diffuseShader = Shader.Find("Diffuse");
	}
	void Update ()
	{
		if (_playCode)
			StartCoroutine(PlayCode());
	}
	
	IEnumerator PlayCode ()
	{
		_playCode = false;
		yield return new WaitForSeconds(Random.Range(0.0f,0.1f));
		_light.enabled = true;
		LightMat.color = LightOnMat;
		LightMat.shader = _illuminShader;
		yield return new WaitForSeconds(2.0f);
		_light.enabled = false;
		LightMat.color = LightOffMat;
		LightMat.shader = _diffuseShader;
		yield return new WaitForSeconds(2.0f);
		_playCode = true;
	}
}
