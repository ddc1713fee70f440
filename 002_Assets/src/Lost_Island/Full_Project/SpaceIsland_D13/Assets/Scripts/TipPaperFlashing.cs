/*
 * Makes a piece of paper pulse: the emission of two materials ramps from 0 up to about 0.3 and
 * back at 0.5 per second, so one up-and-down cycle takes about 1.2 seconds.
 */
using UnityEngine;

public class TipPaperFlashing : MonoBehaviour 
{
	public Material FrontMat;
	public Material BackMat;
	private float _alpha;
	private bool _inc;
	
	private void Start()
	{
		
		// Start replaces any FrontMat assigned in the inspector with the material on the child
		// named Paper. BackMat must come from the inspector.
		FrontMat = gameObject.transform.Find("Paper").renderer.material;
		_alpha=0;
		_inc = true;
		
		FrontMat.SetColor("_Emission", new Color(0.0f, 0.0f, 0.0f, 0.0f));
		BackMat.SetColor("_Emission", new Color(0.0f, 0.0f, 0.0f, 0.0f));
	}
	
	private void Update()
	{
		
		if(_inc) 
		{
			_alpha += Time.deltaTime*0.5f;
			// The value may overshoot slightly, by up to one frame's step, before it turns around.
			if(_alpha >= 0.3f) 
			{
				_inc = false;
			}
		} 
		else 
		{
			_alpha -= Time.deltaTime*0.5f;
			if(_alpha <= 0) 
			{
				_inc = true;
			}
		}
		
		FrontMat.SetColor("_Emission",new Color(_alpha,_alpha,_alpha,0));
		BackMat.SetColor("_Emission",new Color(_alpha,_alpha,_alpha,0));
		
	}
}
