/*
 * Shows a full-screen caption image that is picked by language and by screen width. It fades the
 * image to half opacity, takes movement control away from the player for `OpacityTime` seconds,
 * then fades the image out and destroys its own object. `Awake` may swap the inspector-assigned
 * textures for localized ones loaded from `Resources`, using the asset name of `Caption1920` as
 * the key. `Start` then chooses between the two texture slots using the same width test, sizes the
 * `GUITexture` to the screen and starts the fade coroutine. Both methods must keep the same `<=
 * 1280` threshold, or `Start` may display a slot that `Awake` never localized.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Each caption object shows once and then removes itself, so it takes no input and no per-frame
/// `Update`.
/// </summary>
public class MentalHealthCaption01 : MonoBehaviour 
{	
	/// <summary>
	/// The asset name of this texture selects which caption number `Awake` localizes. `Awake` reads
	/// `.name` without a null check, so this field must be assigned in the inspector.
	/// </summary>
	public Texture Caption1920; 
	/// <summary>
	/// `Start` displays this texture when the screen is 1280 pixels wide or less. For the six
	/// listed languages, `Awake` replaces it only on such screens.
	/// </summary>
	public Texture Caption1280; 
	/// <summary>
	/// Seconds the caption stays at half opacity with player control disabled. This is separate
	/// from the 2 s fade-in and the 3 s fade-out.
	/// </summary>
	public float OpacityTime;
	/// <summary>
	/// Set in `Start` and used for both the texture choice and the screen-sized inset.
	/// </summary>
	private GUITexture _guiTexture;
	/// <summary>
	/// Cached in `Start` so the coroutine can switch `canControl` off and back on.
	/// </summary>
	private CharacterMotor _characterMotorScript;
	
	/// <summary>
	/// Compares the name of `Caption1920` against seven captions, `_01` to `_07`. If the current
	/// language is French, German, Brazilian Portuguese, Polish, Russian or Spanish, it loads that
	/// caption's localized texture into the slot `Start` will display. For example, German on a
	/// 1920-wide screen sets `Caption1920` to the German `_01_1920` texture and leaves
	/// `Caption1280` unchanged. Any other language, or a name that matches none of the seven,
	/// leaves both inspector textures as they are.
	/// </summary>
	private void Awake()
	{
		// `string.Equals` is an exact, case-sensitive match against the asset name. Only
		// `Caption1920` is checked, so `Caption1280` must be the same caption number, or the
		// small-screen English fallback will show a different caption.
		if(Caption1920.name.Equals("MentalHealthCaption_01_1920"))
		{
			if(GlobalData.Instance.Language == Language.FRENCH)
			{
				// Same threshold as `Start`. Only the slot that `Start` will display gets loaded,
				// so the other slot keeps its inspector texture.
				if(Screen.width <= 1280)
				{
					// `Resources.Load` returns null when nothing exists at the path, and `as
					// Texture` gives null for another asset type. In either case this slot becomes
					// null and `Start` shows no image.
					Caption1280 = (Resources.Load("MentalHealthCaptions/French/MentalHealthCaption_01_1280") as Texture);	
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/French/MentalHealthCaption_01_1920") as Texture);	
				}				
			}
			else if(GlobalData.Instance.Language == Language.GERMAN)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/German/MentalHealthCaption_01_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/German/MentalHealthCaption_01_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Brazilian_Portuguese/MentalHealthCaption_01_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Brazilian_Portuguese/MentalHealthCaption_01_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.POLISH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Polish/MentalHealthCaption_01_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Polish/MentalHealthCaption_01_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.RUSSIAN)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Russian/MentalHealthCaption_01_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Russian/MentalHealthCaption_01_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.SPANISH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Spanish/MentalHealthCaption_01_1280") as Texture);	
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Spanish/MentalHealthCaption_01_1920") as Texture);	
				}
			}
		}
		else if(Caption1920.name.Equals("MentalHealthCaption_02_1920"))
		{
			if(GlobalData.Instance.Language == Language.FRENCH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/French/MentalHealthCaption_02_1280") as Texture);	
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/French/MentalHealthCaption_02_1920") as Texture);	
				}				
			}
			else if(GlobalData.Instance.Language == Language.GERMAN)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/German/MentalHealthCaption_02_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/German/MentalHealthCaption_02_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Brazilian_Portuguese/MentalHealthCaption_02_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Brazilian_Portuguese/MentalHealthCaption_02_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.POLISH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Polish/MentalHealthCaption_02_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Polish/MentalHealthCaption_02_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.RUSSIAN)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Russian/MentalHealthCaption_02_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Russian/MentalHealthCaption_02_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.SPANISH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Spanish/MentalHealthCaption_02_1280") as Texture);	
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Spanish/MentalHealthCaption_02_1920") as Texture);	
				}
			}
		}
		else if(Caption1920.name.Equals("MentalHealthCaption_03_1920"))
		{
			if(GlobalData.Instance.Language == Language.FRENCH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/French/MentalHealthCaption_03_1280") as Texture);	
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/French/MentalHealthCaption_03_1920") as Texture);	
				}				
			}
			else if(GlobalData.Instance.Language == Language.GERMAN)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/German/MentalHealthCaption_03_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/German/MentalHealthCaption_03_1920") as Texture);
				}				
			}
			else if(GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Brazilian_Portuguese/MentalHealthCaption_03_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Brazilian_Portuguese/MentalHealthCaption_03_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.POLISH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Polish/MentalHealthCaption_03_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Polish/MentalHealthCaption_03_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.RUSSIAN)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Russian/MentalHealthCaption_03_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Russian/MentalHealthCaption_03_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.SPANISH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Spanish/MentalHealthCaption_03_1280") as Texture);	
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Spanish/MentalHealthCaption_03_1920") as Texture);	
				}
			}
		}
		else if(Caption1920.name.Equals("MentalHealthCaption_04_1920"))
		{
			if(GlobalData.Instance.Language == Language.FRENCH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/French/MentalHealthCaption_04_1280") as Texture);	
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/French/MentalHealthCaption_04_1920") as Texture);	
				}				
			}
			else if(GlobalData.Instance.Language == Language.GERMAN)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/German/MentalHealthCaption_04_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/German/MentalHealthCaption_04_1920") as Texture);
				}				
			}
			else if(GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Brazilian_Portuguese/MentalHealthCaption_04_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Brazilian_Portuguese/MentalHealthCaption_04_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.POLISH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Polish/MentalHealthCaption_04_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Polish/MentalHealthCaption_04_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.RUSSIAN)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Russian/MentalHealthCaption_04_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Russian/MentalHealthCaption_04_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.SPANISH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Spanish/MentalHealthCaption_04_1280") as Texture);	
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Spanish/MentalHealthCaption_04_1920") as Texture);	
				}
			}
		}
		else if(Caption1920.name.Equals("MentalHealthCaption_05_1920"))
		{
			if(GlobalData.Instance.Language == Language.FRENCH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/French/MentalHealthCaption_05_1280") as Texture);	
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/French/MentalHealthCaption_05_1920") as Texture);	
				}				
			}
			else if(GlobalData.Instance.Language == Language.GERMAN)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/German/MentalHealthCaption_05_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/German/MentalHealthCaption_05_1920") as Texture);
				}				
			}
			else if(GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Brazilian_Portuguese/MentalHealthCaption_05_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Brazilian_Portuguese/MentalHealthCaption_05_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.POLISH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Polish/MentalHealthCaption_05_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Polish/MentalHealthCaption_05_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.RUSSIAN)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Russian/MentalHealthCaption_05_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Russian/MentalHealthCaption_05_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.SPANISH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Spanish/MentalHealthCaption_05_1280") as Texture);	
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Spanish/MentalHealthCaption_05_1920") as Texture);	
				}
			}
		}
		else if(Caption1920.name.Equals("MentalHealthCaption_06_1920"))
		{
			if(GlobalData.Instance.Language == Language.FRENCH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/French/MentalHealthCaption_06_1280") as Texture);	
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/French/MentalHealthCaption_06_1920") as Texture);	
				}				
			}
			else if(GlobalData.Instance.Language == Language.GERMAN)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/German/MentalHealthCaption_06_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/German/MentalHealthCaption_06_1920") as Texture);
				}				
			}
			else if(GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Brazilian_Portuguese/MentalHealthCaption_06_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Brazilian_Portuguese/MentalHealthCaption_06_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.POLISH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Polish/MentalHealthCaption_06_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Polish/MentalHealthCaption_06_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.RUSSIAN)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Russian/MentalHealthCaption_06_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Russian/MentalHealthCaption_06_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.SPANISH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Spanish/MentalHealthCaption_06_1280") as Texture);	
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Spanish/MentalHealthCaption_06_1920") as Texture);	
				}
			}
		}
		else if(Caption1920.name.Equals("MentalHealthCaption_07_1920"))
		{
			if(GlobalData.Instance.Language == Language.FRENCH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/French/MentalHealthCaption_07_1280") as Texture);	
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/French/MentalHealthCaption_07_1920") as Texture);	
				}				
			}
			else if(GlobalData.Instance.Language == Language.GERMAN)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/German/MentalHealthCaption_07_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/German/MentalHealthCaption_07_1920") as Texture);
				}				
			}
			else if(GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Brazilian_Portuguese/MentalHealthCaption_07_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Brazilian_Portuguese/MentalHealthCaption_07_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.POLISH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Polish/MentalHealthCaption_07_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Polish/MentalHealthCaption_07_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.RUSSIAN)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Russian/MentalHealthCaption_07_1280") as Texture);
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Russian/MentalHealthCaption_07_1920") as Texture);
				}
			}
			else if(GlobalData.Instance.Language == Language.SPANISH)
			{
				if(Screen.width <= 1280)
				{
					Caption1280 = (Resources.Load("MentalHealthCaptions/Spanish/MentalHealthCaption_07_1280") as Texture);	
				}
				else
				{
					Caption1920 = (Resources.Load("MentalHealthCaptions/Spanish/MentalHealthCaption_07_1920") as Texture);	
				}
			}
		}
	}
	
	/// <summary>
	/// Runs after this object's `Awake`, so any localized texture is already in place. Screen size
	/// is read once here, and a later resolution change does not resize or reselect the caption.
	/// </summary>
	void Start ()
	{
		int height;
		int width;
		
		// Writes `OpacityTime` to the console each time a caption starts.
		Debug.Log(OpacityTime);
		
		width = Screen.width;
		height = Screen.height;			
						
        // Needs an active object named exactly `Player` that carries a `CharacterMotor`.
        // `GameObject.Find` returns null when there is none, and the `GetComponent` call then
        // throws.
        _characterMotorScript = GameObject.Find("Player").GetComponent<CharacterMotor>();
		// The legacy `guiTexture` shortcut. It requires a `GUITexture` component on this same
		// object.
		_guiTexture = guiTexture;
		
		// For example, 1280×720 shows `Caption1280`, while 1366×768 or 1920×1080 shows
		// `Caption1920`.
		if(width <= 1280)
		{
			_guiTexture.texture = Caption1280;
		}
		else
		{
			_guiTexture.texture = Caption1920;
		}
		
		// Centers a screen-sized rectangle on the object's position. On 1920×1080 the rectangle is
		// (-960, -540, 1920, 1080), which covers the screen when the transform sits at viewport
		// (0.5, 0.5). Integer division shifts odd sizes by half a pixel: width 1365 gives x =
		// -682.
		Rect position = new Rect(-(width/2), -(height/2), width, height);			
		_guiTexture.pixelInset = position;
		
		// The coroutine runs on this object and stops when the object is destroyed.
		StartCoroutine(FadeInOutText());
	}
	
	/// <summary>
	/// Timeline: a 0.1 s pause, a 2 s fade to alpha 0.5, control off for `OpacityTime`, then
	/// control on with a 3 s fade to 0 plus 1 s, then destroy. With `OpacityTime` = 5, the object
	/// lives about 11.1 s after `Start`. `WaitForSeconds` uses scaled time, so with
	/// `Time.timeScale` at 0 the sequence stalls, including with control switched off.
	/// </summary>
	IEnumerator FadeInOutText()
	{
		// These are local constants. Each matches both its `FadeTo` duration and the wait that
		// follows, so changing one number keeps them aligned.
		float fadeintime = 2.0f;
		float fadeouttime = 3.0f;
		// A short pause before the fade begins.
		yield return new WaitForSeconds(0.1f);
        // `iTween.FadeTo` starts the tween and returns at once. The following wait, equal to
        // `fadeintime`, is what keeps the next steps from starting until the fade has finished.
        iTween.FadeTo(gameObject, 0.5f, fadeintime);
        // The player can still move during the fade-in. Control is taken away only once the
        // caption has reached half opacity.
        yield return new WaitForSeconds(fadeintime);
		
		_characterMotorScript.canControl = false;		
        yield return new WaitForSeconds(OpacityTime);
		// Control comes back before the fade-out, so the player can move while the caption
		// disappears.
		_characterMotorScript.canControl = true;
        // Fades from the current 0.5 down to fully transparent over three seconds.
        iTween.FadeTo(gameObject, 0.0f, fadeouttime);
        // One second more than the tween's length, so the fade is complete before the object is
        // removed.
        yield return new WaitForSeconds(fadeouttime + 1.0f);	
        Destroy(gameObject);
	}
}
