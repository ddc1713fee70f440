/*
 * Runs an intro that fades three title images in and out in turn, then loads "Main Menu"; any key
 * skips straight there. Awake stores the display's resolutions that are at least 1280 wide in
 * GlobalData and switches to one of them fullscreen. Start resizes the titles on narrow screens.
 * Each fade coroutine clears its own flag when it starts and sets the next flag when it ends, and
 * Update starts the coroutine whose flag is set, so the three run in order.
 */
using UnityEngine;
using System.Collections;

public class ProcessTitles : MonoBehaviour {

	public GameObject DortebexTitle;
	public GameObject NorriNiaTitle;
	public GameObject MontaguesMountTitle;	
	
	private bool _fadeInDortebex = false;
	private bool _fadeNorriNia = false;
	private bool _fadeMontaguesMount = false;
	
	public GameObject Camera;
	
	public GUIText ttt;
	
	
	
	void Awake()
	{
		Screen.showCursor = false;
		
		// The first pass counts resolutions at least 1280 wide to size the array, and the second
		// copies them in their original order. If none qualifies, the array is empty.
		Resolution[] _resolutions = Screen.resolutions;
		int _legalResolutionsCount = 0;
		
		for (int i = 0; i < _resolutions.Length; i++)
		{
			if ( _resolutions[i].width >= 1280 ) 
				_legalResolutionsCount++;
		}
		
		GlobalData.Instance.Resolutions = new Resolution[_legalResolutionsCount];
		
		int _localResCount = 0;
		
		for (int i = 0; i < _resolutions.Length; i++)
		{
			if ( _resolutions[i].width >= 1280 ) 
			{
				GlobalData.Instance.Resolutions[_localResCount] = _resolutions[i];
				_localResCount++;
			}
		}
		
		GlobalData.Instance.FullScreen = true;
		
		bool _has1920x1080 = false;
		int _resIndex = 0;
		
		// _resIndex stops at the first entry whose height is 1080; width is not checked. If
		// nothing matches, the flag stays false.
		foreach(Resolution _res in GlobalData.Instance.Resolutions)
		{
			if ( _res.height == 1080 )
			{
				_has1920x1080 = true;
				break;
			}
			_resIndex++;
		}
		
		if ( _has1920x1080 )
		{
			GlobalData.Instance.InGameResolution = GlobalData.Instance.Resolutions[_resIndex];
			Screen.SetResolution(GlobalData.Instance.InGameResolution.width, GlobalData.Instance.InGameResolution.height, GlobalData.Instance.FullScreen);
		}
		else if (GlobalData.Instance.Resolutions.Length > 0)
		{
			GlobalData.Instance.InGameResolution = GlobalData.Instance.Resolutions[GlobalData.Instance.Resolutions.Length - 1];
			Screen.SetResolution(GlobalData.Instance.InGameResolution.width, GlobalData.Instance.InGameResolution.height, GlobalData.Instance.FullScreen);
		}
	}
	
	// Use this for initialization
	void Start () 
	{		
		_fadeInDortebex = true;
		
		_fadeNorriNia = false;	
		
		_fadeMontaguesMount = false;
		
		// Titles are resized only below 1280 wide; otherwise their scene insets stay. At 1024 wide
		// the first title is 1024 by 1024/3.478 ≈ 294.4, centred.
		if (Screen.width < 1280 )
		{
			int _screenWidth = Screen.width;
			float _screenHeight = _screenWidth / 3.478f;
			Rect _dortebexPhotoSize = new Rect(-_screenWidth/2f, -_screenHeight/2, _screenWidth, _screenHeight);
			DortebexTitle.guiTexture.pixelInset = _dortebexPhotoSize;
		}
		
		if (Screen.width < 1280 )
		{
			// At 1024 wide this gives 1024/3.6 ≈ 284.4 wide and ×1.185 ≈ 337.1 tall.
			float _screenWidth = Screen.width / 3.6f;
			float _screenHeight = _screenWidth * 1.185f;
			Rect _renviNixPhotoSize = new Rect(-_screenWidth/2, -_screenHeight/2, _screenWidth, _screenHeight);
			NorriNiaTitle.guiTexture.pixelInset = _renviNixPhotoSize;;
		}
		
		
		if (Screen.width < 1280 )
		{
			// At 1024 wide this gives 1024/1.23 ≈ 832.5 wide and /2.761 ≈ 301.5 tall.
			float _screenWidth = Screen.width / 1.23f;
			float _screenHeight = _screenWidth / 2.761f;
			Rect _montaguesMountPhotoSize = new Rect(-_screenWidth/2, -_screenHeight/2, _screenWidth, _screenHeight);
			MontaguesMountTitle.guiTexture.pixelInset = _montaguesMountPhotoSize;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (_fadeInDortebex)
		{
			StartCoroutine("FadeDortebex");
		}
		
		if (_fadeNorriNia)
		{
			StartCoroutine("FadeNorriNia");
		}
		
		if (_fadeMontaguesMount)
		{
			StartCoroutine("FadeMontaguesMount");
		}

		// Checked every frame, so holding any key ends the intro immediately, whichever fade is
		// running.
		if ( Input.anyKey )
		{
			Screen.showCursor = true;
			Application.LoadLevel("Main Menu");
		}
	}
	
	
	/// <summary>
	/// 2 s wait, 3 s fade to half alpha, 1 s hold and 2 s fade out: 8 s before FadeNorriNia is
	/// flagged.
	/// </summary>
	IEnumerator FadeDortebex()
	{
		_fadeInDortebex = false;
		yield return new WaitForSeconds(2.0f);
		iTween.FadeTo(DortebexTitle, .5f, 3f);
		yield return new WaitForSeconds(3.0f);
		yield return new WaitForSeconds(1.0f);
		iTween.FadeTo(DortebexTitle, 0f, 2f);
		yield return new WaitForSeconds(2.0f);
		_fadeNorriNia = true;
	}
	
	
	/// <summary>
	/// Same pattern with a 1 s lead-in, 1+3+1+2 = 7 s before FadeMontaguesMount is flagged.
	/// </summary>
	IEnumerator FadeNorriNia()
	{
		_fadeNorriNia = false;
		yield return new WaitForSeconds(1.0f);
		iTween.FadeTo(NorriNiaTitle, .5f, 3f);
		yield return new WaitForSeconds(3.0f);
		yield return new WaitForSeconds(1.0f);
		iTween.FadeTo(NorriNiaTitle, 0f, 2f);
		yield return new WaitForSeconds(2.0f);
		
		_fadeMontaguesMount = true;
	}
	
	/// <summary>
	/// 1+4+3+2+2 = 12 s, then "Main Menu" with the cursor shown, so an unskipped intro lasts
	/// roughly 8+7+12 = 27 s.
	/// </summary>
	IEnumerator FadeMontaguesMount()
	{
		_fadeMontaguesMount = false;	
		yield return new WaitForSeconds(1.0f);
		iTween.FadeTo(MontaguesMountTitle, .5f, 4f);
		yield return new WaitForSeconds(4.0f);
		yield return new WaitForSeconds(3.0f);
		iTween.FadeTo(MontaguesMountTitle, 0f, 2f);
		yield return new WaitForSeconds(2.0f);
		yield return new WaitForSeconds(2.0f);
		Screen.showCursor = true;
		Application.LoadLevel("Main Menu");
	}
}
