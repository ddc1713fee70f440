using UnityEngine;

// Drips of rain from the eaves: they fall while it rains.
public class DrippingRainParticles : MonoBehaviour
{
	public bool EnableDrippingParticles;

	void Update()
	{
		if (particleEmitter != null)
		{
			particleEmitter.emit = EnableDrippingParticles;
		}
	}
}
