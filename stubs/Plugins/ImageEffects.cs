// Stands in for the image effects of Unity 4 Pro's Standard Assets (GlobalFog, SunShafts,
// NoiseAndGrain, BloomAndLensFlares, BlurEffect, AntialiasingAsPostEffect): camera behaviours that only
// hold the settings the game's scripts set, since nothing is rendered here.
using UnityEngine;

public class GlobalFog : MonoBehaviour
{
	public Color globalFogColor = Color.white;
	public float globalDensity = 1f;
	public float startDistance = 200f;
}

public class SunShafts : MonoBehaviour
{
	public Color sunColor = Color.white;
	public float sunShaftIntensity = 1f;
}

public class NoiseAndGrain : MonoBehaviour
{
	public float intensityMultiplier = 1f;
	public Vector3 intensities = Vector3.one;
	public float midGrey = 0.2f;
	public Vector3 tiling = new Vector3(64f, 64f, 64f);
}

public class BloomAndLensFlares : MonoBehaviour
{
	public float bloomIntensity = 1f;
}

public class BlurEffect : MonoBehaviour
{
}

public class AntialiasingAsPostEffect : MonoBehaviour
{
}
