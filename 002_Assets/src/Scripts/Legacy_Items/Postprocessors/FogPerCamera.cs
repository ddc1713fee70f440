/*
 * Turns global fog off only while this camera renders, then restores the previous setting.
 */
using UnityEngine;

public class FogPerCamera : MonoBehaviour 
{
	private bool revertFogState;

	private void OnPreRender () 
	{
		revertFogState = RenderSettings.fog;
		RenderSettings.fog = false;
	}

	private void OnPostRender () 
	{
		RenderSettings.fog = revertFogState;
	}
}
