/*
 * Drives a TV's screen and channel dial from On and Setting, which other code sets. Each frame the
 * screen material is reapplied for the current setting. Settings 1 and 4 show still images through
 * ScreenMaterial's _StaticTex, and 2 and 3 swap in a movie material and play a looping movie. When
 * off, the screen shows PlainTexture and any playing movie is stopped. After 180 seconds on, the
 * TV switches itself off.
 */
using UnityEngine;

public class TVWorking : MonoBehaviour 
{
	private GameObject _dial;
	
	private Transform _dialTransform;
	
	/// <summary>
	/// Dial rotation at start. Each setting's rotation is applied from this base, so turns never
	/// add up.
	/// </summary>
	private Quaternion _dialBaseRotation;
	
	public Texture2D PlainTexture;
	public Texture2D Setting1Texture;
	public Texture2D Setting2Texture;
	public Texture2D Setting3Texture;
	public Texture2D Setting4Texture;
	
	public Material ScreenMaterial;
	public Material MovieMaterial;
	public Material NaoiseMaterial;
	
	public MovieTexture TaiPanMovieTexture;
	public MovieTexture NaoiseMovieTexture;
	
	public bool On;
	public int Setting;
	
	/// <summary>
	/// Starts at 0, so the first frame with Setting 1 counts as a change and sets the dial.
	/// </summary>
	private int _settingOld;
	
	private float _timer;
	
	void Start () 
	{
		_dial = transform.FindChild("TVDial").gameObject;
		
		// Keeps the renderer's first material, so it can be put back after a movie material
		// replaces it.
		ScreenMaterial = transform.FindChild("TV").gameObject.renderer.materials[0];
		
		_dialTransform = _dial.transform;
		_dialBaseRotation = _dialTransform.localRotation;
		
		On = false;
		ScreenMaterial.SetTexture("_StaticTex", PlainTexture);
		Setting = 1;
		
		_timer = 0;
		
		MovieMaterial.mainTexture = TaiPanMovieTexture;
		NaoiseMaterial.mainTexture = NaoiseMovieTexture;
	}
	
	void Update ()
	{
		if (On)
		{
			// The timer counts only while On is true and goes back to 0 only when it reaches 180.
			_timer += Time.deltaTime;
			
			// Auto shutoff: once 180 seconds are reached, both movies stop and the screen returns
			// to PlainTexture.
			if (_timer >= 180)
			{
				On = false;
				
				if (TaiPanMovieTexture.isPlaying)
				{
					TaiPanMovieTexture.Stop();
				}
				
				if (NaoiseMovieTexture.isPlaying)
				{
					NaoiseMovieTexture.Stop();
				}
				
				transform.FindChild("TV").gameObject.renderer.material = ScreenMaterial;
				
				ScreenMaterial.SetTexture("_StaticTex", PlainTexture);
				
				_timer = 0;
			}
		}
		
		// Setting values outside 1..4 match no branch and leave the screen and dial unchanged.
		if (Setting == 1)
		{
			if (On)
			{
				transform.FindChild("TV").gameObject.renderer.material = ScreenMaterial;
				ScreenMaterial.SetTexture("_StaticTex", Setting1Texture);
				// Stops both movies every frame, so leaving setting 2 or 3 while on halts the
				// playing movie.
				TaiPanMovieTexture.Stop();
				NaoiseMovieTexture.Stop();
			}
			else
			{
				transform.FindChild("TV").gameObject.renderer.material = ScreenMaterial;
				
				ScreenMaterial.SetTexture("_StaticTex", PlainTexture);
				
				if (TaiPanMovieTexture.isPlaying)
				{
					TaiPanMovieTexture.Stop();
				}
				
				if (NaoiseMovieTexture.isPlaying)
				{
					NaoiseMovieTexture.Stop();
				}
			}
			
			// The dial is rotated only on the frame the setting changes: reset to base, then
			// turned by a fixed amount per setting (40, 80, 140 or 200).
			if (_settingOld != Setting)
			{
				_dialTransform.localRotation = _dialBaseRotation;
				_dialTransform.RotateAroundLocal(Vector3.forward, 40.0f);
			}
			
			_settingOld = Setting;
		}
		else if (Setting == 2)
		{
			if (On)
			{
				transform.FindChild("TV").gameObject.renderer.material = NaoiseMaterial;
				
				// Each frame sets looping and calls Play while the TV is on.
				NaoiseMovieTexture.loop = true;
				NaoiseMovieTexture.Play();
			}
			else
			{
				transform.FindChild("TV").gameObject.renderer.material = ScreenMaterial;
				
				ScreenMaterial.SetTexture("_StaticTex", PlainTexture);
				
				if (TaiPanMovieTexture.isPlaying)
				{
					TaiPanMovieTexture.Stop();
				}
				
				if (NaoiseMovieTexture.isPlaying)
				{
					NaoiseMovieTexture.Stop();
				}
			}
			
			if (_settingOld != Setting)
			{
				_dialTransform.localRotation = _dialBaseRotation;
				_dialTransform.RotateAroundLocal(Vector3.forward, 80.0f);
			}
			
			_settingOld = Setting;
		}
		else if (Setting == 3)
		{
			if (On)
			{
				transform.FindChild("TV").gameObject.renderer.material = MovieMaterial;
				
				TaiPanMovieTexture.loop = true;
				TaiPanMovieTexture.Play();
			}
			else
			{
				transform.FindChild("TV").gameObject.renderer.material = ScreenMaterial;
				
				ScreenMaterial.SetTexture("_StaticTex", PlainTexture);
				
				if (TaiPanMovieTexture.isPlaying)
				{
					TaiPanMovieTexture.Stop();
				}
				
				if (NaoiseMovieTexture.isPlaying)
				{
					NaoiseMovieTexture.Stop();
				}
			}
			
			if (_settingOld != Setting)
			{
				_dialTransform.localRotation = _dialBaseRotation;
				_dialTransform.RotateAroundLocal(Vector3.forward, 140.0f);
			}
			
			_settingOld = Setting;
		}
		else if (Setting == 4)
		{
			// Setting 4 swaps the material back but does not stop the movies itself.
			if (On)
			{
				transform.FindChild("TV").gameObject.renderer.material = ScreenMaterial;
				
				ScreenMaterial.SetTexture("_StaticTex", Setting4Texture);
			}
			else
			{
				transform.FindChild("TV").gameObject.renderer.material = ScreenMaterial;
				
				ScreenMaterial.SetTexture("_StaticTex", PlainTexture);
				
				if (TaiPanMovieTexture.isPlaying)
				{
					TaiPanMovieTexture.Stop();
				}
				
				if (NaoiseMovieTexture.isPlaying)
				{
					NaoiseMovieTexture.Stop();
				}
			}
			
			if (_settingOld != Setting)
			{
				_dialTransform.localRotation = _dialBaseRotation;
				_dialTransform.RotateAroundLocal(Vector3.forward, 200.0f);
			}
			
			_settingOld = Setting;
		}
	}
}
