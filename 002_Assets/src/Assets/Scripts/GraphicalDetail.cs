/*
 * In Start, applies GlobalData quality settings. Shadow distance falls back to 20 when the stored
 * value is 0, and the quality level falls back to 3 when it is 0. The GUI camera's antialiasing
 * and grain effects are disabled per their flags. Grain parameters are tuned by screen width.
 * GUICamera must be assigned and carry both effect components.
 */
using UnityEngine;

public class GraphicalDetail : MonoBehaviour
{
	public float ShadowDistance;
	public int SetQualityLevel;
	public Camera MainCamera;
	public Camera GUICamera;

	AntialiasingAsPostEffect _aaGUICamera;
	NoiseAndGrain _noiseEffectGUICamera;

	ShadowLevel _shadowLvl = ShadowLevel.Max;

	void Start()
	{
		_aaGUICamera = GUICamera.GetComponent<AntialiasingAsPostEffect>();
		_noiseEffectGUICamera = GUICamera.GetComponent<NoiseAndGrain>();
		
		// At the minimum shadow level, every MeshRenderer stops casting and receiving shadows.
		if(_shadowLvl == ShadowLevel.Min)
		{
			MeshRenderer[] meshRendererArray = FindObjectsOfType(typeof(MeshRenderer)) as MeshRenderer[];
			Debug.Log(meshRendererArray.Length);
			
			foreach(MeshRenderer meshRenderer in meshRendererArray)
			{
				meshRenderer.castShadows = false;
				meshRenderer.receiveShadows = false;
			}
		}
		
		ShadowDistance = GlobalData.Instance.LightMapShadowDistance;
		if(ShadowDistance == 0.0f)
			ShadowDistance = 20.0f;
		
		QualitySettings.shadowDistance = ShadowDistance;
		
		SetQualityLevel = GlobalData.Instance.OverallQualitySetting;
		
		if(SetQualityLevel == 0)
			SetQualityLevel = 3;
		
		QualitySettings.SetQualityLevel(SetQualityLevel);

		if(!GlobalData.Instance.Gfx_AA_On)
		{
			_aaGUICamera.enabled = false;
		}

		if(!GlobalData.Instance.Gfx_Grain_On)
		{
			_noiseEffectGUICamera.enabled = false;
		}

		// Screens wider than 1280 pixels get stronger grain (multiplier 1.75 vs 1.5) and denser
		// tiling (80 vs 68).
		if(Screen.width > 1280)
		{
			_noiseEffectGUICamera.intensityMultiplier = 1.75f;
			_noiseEffectGUICamera.intensities = new Vector3(0.59f, 1.01f, 1.0f);
			_noiseEffectGUICamera.midGrey = 0.36f;
			_noiseEffectGUICamera.tiling = new Vector3(80.0f, 80.0f, 80.0f);
		}
		else
		{
			_noiseEffectGUICamera.intensityMultiplier = 1.5f;
			_noiseEffectGUICamera.intensities = new Vector3(0.59f, 1.01f, 1.0f);
			_noiseEffectGUICamera.midGrey = 0.36f;
			_noiseEffectGUICamera.tiling = new Vector3(68.0f, 68.0f, 68.0f);
		}
	}
}
