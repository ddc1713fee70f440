/*
 * Turns on a set of tunnel lamps once: when TurnOnLamps is set, all glasses get a single
 * self-illuminated copy of the glass material, and every light is switched on with its flicker
 * script and its parent's looping sound. The component then destroys itself, so it never runs
 * again.
 */
using UnityEngine;

public class TunnelLamps : MonoBehaviour 
{
	public Light[] lights;
	public GameObject[] lampGlasses;
	
	public Material lampGlassMaterial;
	
	public bool TurnOnLamps;
	
	private void Update()
	{
		if (TurnOnLamps)
		{
			// One new material is built and shared by all glasses. lampGlassMaterial itself is
			// left unchanged.
			var lampMaterial = new Material(lampGlassMaterial);
			lampMaterial.shader = Shader.Find("Self-Illumin/Diffuse");
			lampMaterial.color = new Color(1.0f, 1.0f, 0.78f);
			
			foreach (var lampGlass in lampGlasses)
			{
				lampGlass.renderer.material = lampMaterial;
			}
			
			for (int i = 0; i < lights.Length; i++)
			{
				lights[i].enabled = true;
				lights[i].GetComponent<LightFlicker>().enabled = true;
				// Each light's parent must carry an AudioSource, and each light must have a
				// LightFlicker component.
				lights[i].transform.parent.audio.loop = true;
				lights[i].transform.parent.audio.Play();
			}
			
			TurnOnLamps = false;
			Destroy(this);
		}
	}
}
