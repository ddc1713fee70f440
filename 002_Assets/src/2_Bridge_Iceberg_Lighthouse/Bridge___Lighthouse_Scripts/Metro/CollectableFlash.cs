/*
 * Pulses the red emission channel of a shared material up to a ceiling set by the build and
 * highlight settings, then back to zero, restarting the rise every 5 s.
 */
using UnityEngine;

public class CollectableFlash : MonoBehaviour {
	
	public Material Mat;
	
	private float _alpha;
	private bool _inc;
	public float _maxEmission = 0.2f;
	private float _flashTimer;

	// Use this for initialization
	void Start ()
	{
		_flashTimer = 0.0f;
		_alpha = 0.0f;
		_inc = true;
		Mat.SetColor("_Emission", new Color(0.0f, 0.0f,0.0f, 0.0f));
		
		// Demo builds flash to 0.35; otherwise the ceiling is 0.25 with highlights on, and 0 keeps
		// emission near zero.
		if (GlobalData.Instance.ThisBuildIsADemo == true)
		{
			_maxEmission = 0.35f;
		}
		else
		{
			if (GlobalData.Instance.ObjectHighlights_On == true)
			{
				_maxEmission = 0.25f;
			}
			else
			{
				_maxEmission = 0.0f;
			}
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		_flashTimer += Time.deltaTime;
		
		if (_inc == true)
		{
			if (GlobalData.Instance.ThisBuildIsADemo == true)
			{
				_alpha += Time.deltaTime * 0.5f;
			}
			else
			{
				_alpha += Time.deltaTime * 0.2f;
			}
			
			if (_alpha >= _maxEmission)
			{
				_inc = false;
			}
		}
		else
		{
			if (GlobalData.Instance.ThisBuildIsADemo == true)
			{
				_alpha -= Time.deltaTime * 0.5f;
			}
			else
			{
				_alpha -= Time.deltaTime * 0.2f;
			}
			
			if (_alpha <= 0.0f)
			{
				_alpha = 0.0f;
			}
		}
		
		// Example: at 0.2 per second to 0.25, the rise takes 1.25 s and the fall 1.25 s; alpha
		// then rests at 0 until this timer restarts the rise.
		if (_flashTimer > 5.0f)
		{
			_inc = true;
			_flashTimer = 0.0f;	
		}
		
		Mat.SetColor("_Emission", new Color(_alpha, 0.0f, 0.0f, 0.0f));
		
	}
}
