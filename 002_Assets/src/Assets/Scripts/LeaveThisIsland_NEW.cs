/*
 * Runs an in-game pause menu with three entries (resume, exit to main menu, quit to desktop),
 * opened and closed by Escape or joypad button 7. Each frame, Update either holds the game paused
 * or, once the menu is closed, restores play and fades the menu out. Pausing freezes movement and
 * look, turns on blur, pauses matching voice-over clips and sets the game state. The selection
 * lives in _menuIndex; stick, D-pad and mouse hover drive it, and the end of Update turns it into
 * highlight colors. Exit and quit spawn a confirmation object named "GUIConfirmation", and while
 * that object exists the open/close block is skipped.
 */
using UnityEngine;

public class LeaveThisIsland_NEW : MonoBehaviour
{
	public GameObject GUIConfirmationPrefab;
	public FadeTexture_Bool InGameGUICrosshairFader;
	/// <summary>
	/// Shared color for unhighlighted entries and the title; its alpha is the fade level, held at 1
	/// while the menu is open and lowered each frame after it closes.
	/// </summary>
	Color _col = new Color(1f,1f,1f,0f);
	
	/// <summary>
	/// Snapshot of the crosshair color, retaken every frame the menu is open.
	/// </summary>
	Color GUICrosshairColor;
	
	/// <summary>
	/// Static, so every instance and any other script share one value; true means the menu is
	/// requested open, and Start resets it to false.
	/// </summary>
	public static bool ShowText = false;
	/// <summary>
	/// Recomputed from _menuIndex at the end of every Update; they select which entry is drawn in
	/// the highlight color.
	/// </summary>
	bool _highlightingResumeGame, _highlightingExitToMainMenu, _highlightingQuitText;
	public bool MenuShowing = false;
	public bool CutSceneOn = false;
	public bool SafeMechanismOn = false;
	/// <summary>
	/// Set when a voice-over clip is paused on opening, so the closed branch knows to try resuming
	/// it; it is cleared only when a matching clip is found again.
	/// </summary>
	bool _checkNaration = false;
	
	public GUIText ResumeGameText, ExitToMainMenuText, QuitText, JoyPadText;
	public GUITexture JoyPadButtonImage, TitleGUI, GUICrosshair;
	
	public InteractiveCloth InteractiveClothFlag1, InteractiveClothFlag2, InteractiveClothFlag3; 
	
	Material _materialResumeGame, _materialExitToMainMenu, _materialQuitText;
	
	InGameKeys _inGameKeysScript;
	InGameStates _inGameStatesScript;
	RayCastingAndPicking _rayCastingAndPickingScript;
	public BlurEffect BlurEffect;
	public CharacterMotor CharacterMotorScript;
	public MouseLook MouseLook1, MouseLook2;
	public AudioSource audioSource1, audioSource2;
	/// <summary>
	/// Selected entry: 0 resume, 1 exit to main menu, 2 quit; stick and D-pad steps clamp it to
	/// 0..2.
	/// </summary>
	public int _menuIndex = 0; 
	
	public float _menuCheckTimer;
	/// <summary>
	/// Repeat-delay timer for stick and D-pad navigation: StartTime marks when the current hold
	/// window began and TimeTest is the seconds since then, with a step allowed only while TimeTest
	/// is 0 or less.
	/// </summary>
	public double StartTime,TimeTest = 0.0;
	/// <summary>
	/// Looks up "__Game Logic" and "__Player Logic" by name, so both objects and their components
	/// must exist when this starts or the later calls throw; then hides all entries and writes
	/// localized labels.
	/// </summary>
	void Start ()
	{
		StartTime = Time.realtimeSinceStartup;
		_inGameStatesScript = GameObject.Find("__Game Logic").GetComponent<InGameStates>();
		_inGameKeysScript = GameObject.Find("__Player Logic").GetComponent<InGameKeys>();
		_rayCastingAndPickingScript = GameObject.Find("__Player Logic").GetComponent<RayCastingAndPicking>();
		
		ShowText = false;
		_highlightingResumeGame = _highlightingExitToMainMenu = _highlightingQuitText = false;
		
		// The materials are cached so Update can recolor the entries every frame; they start with
		// _col, which is transparent white.
		_materialResumeGame = ResumeGameText.material;
		_materialExitToMainMenu = ExitToMainMenuText.material;
		_materialQuitText = QuitText.material;
		_materialResumeGame.color = _col;
		_materialExitToMainMenu.color = _col;
		_materialQuitText.color = _col;
		TitleGUI.color = _col;
		_col.a = 0;
		
		ResumeGameText.enabled = false;
		ExitToMainMenuText.enabled = false;
		QuitText.enabled = false;
		TitleGUI.enabled = false;
		
		// The last character of the localized exit text is dropped; an empty string would make
		// Remove throw, since Length - 1 is -1.
		string exitToMainMenu = Localization.getExit_To_Main_Menu();
		exitToMainMenu=exitToMainMenu.Remove(exitToMainMenu.Length - 1);
		// Spanish also loses the first character: a five-character "abcde" becomes "abcd" after
		// Remove and "bcd" after Substring.
		if(GlobalData.Instance.Language == Language.SPANISH)
			exitToMainMenu = exitToMainMenu.Substring(1);
		// Labels are written through objects found by name rather than the ResumeGameText,
		// ExitToMainMenuText and QuitText fields, so objects with these exact names must exist.
		GameObject.Find("Exit to Main Menu").guiText.text = exitToMainMenu;
		GameObject.Find("Quit").guiText.text = Localization.getQuitToDesktop();
		GameObject.Find("Resume Game").guiText.text = Localization.getResume_Game();
	}
	
	/// <summary>
	/// Order each frame: toggle input, then the open/closed block (skipped while a confirmation
	/// exists), then the highlight coloring, which runs every frame whether or not the menu is
	/// open.
	/// </summary>
	void Update()
	{
		// Escape toggles only when InGameKeys allows it; on closing, the cursor, joypad hint and
		// cloth flags are restored here at once, and the rest is restored in the closed branch
		// below.
		if(Input.GetKeyUp(KeyCode.Escape) && _inGameKeysScript.CanEscapeBeActivated)
		{
			ShowText = !ShowText;
			
			if(ShowText == false)
			{
				JoyPadText.enabled = false;
				JoyPadButtonImage.enabled = false;
				Screen.showCursor = false;
				InteractiveClothFlag1.enabled = true;
				InteractiveClothFlag2.enabled = true;
				InteractiveClothFlag3.enabled = true;
			}
		}
		
		// Joypad button 7 toggles the same way but leaves the joypad hint text and image as they
		// are.
		if(Input.GetKeyUp(KeyCode.Joystick1Button7) && _inGameKeysScript.CanEscapeBeActivated)
		{
			ShowText = !ShowText;
			
			if(ShowText == false)
			{
				Screen.showCursor = false;
				InteractiveClothFlag1.enabled = true;
				InteractiveClothFlag2.enabled = true;
				InteractiveClothFlag3.enabled = true;
			}
		}
		
		// Looked up by name every frame; while a confirmation dialog exists the menu neither
		// navigates, reacts to confirms nor fades, while the highlight colors below still apply.
		if(GameObject.Find("GUIConfirmation") == null)
		{
			
			// Open branch: it runs on every frame the menu is open and reapplies the whole paused
			// state each time, not just on the first frame.
			if(ShowText == true)
			{
				InteractiveClothFlag1.enabled = false;
				InteractiveClothFlag2.enabled = false;
				InteractiveClothFlag3.enabled = false;
				GUICrosshairColor = GUICrosshair.color;
				MenuShowing = true;	
				InGameGUICrosshairFader.InGameConfirmationShowing = true;
				Screen.showCursor = true;
				 _rayCastingAndPickingScript.ShowCursorGUI = false;
				// On audioSource1 only the first voice-over clip of each language is paused; any
				// other clip keeps playing and leaves _checkNaration untouched.
				if(audioSource1.clip != null && audioSource1.isPlaying)
				{
					if (audioSource1.clip.name.Equals("ENGLISH_VO1")
							||audioSource1.clip.name.Equals("BRAZILIANPORTUGUESE_VO1")
							||audioSource1.clip.name.Equals("FRENCH_VO1")
							||audioSource1.clip.name.Equals("GERMAN_VO1")
							||audioSource1.clip.name.Equals("POLISH_VO1")
							||audioSource1.clip.name.Equals("RUSSIAN_VO1")
							||audioSource1.clip.name.Equals("SPANISH_VO1")) 
					{
						audioSource1.Pause();
						_checkNaration = true;
	
					}
				}
				
				// audioSource2 accepts voice-over numbers 1 to 9, 11 and 12 for each language; a
				// clip numbered 10 would not be paused.
				if(audioSource2.clip != null && audioSource2.isPlaying)
				{
					if (audioSource2.clip.name.Equals("ENGLISH_VO1")
							|| audioSource2.clip.name.Equals("ENGLISH_VO2")
							|| audioSource2.clip.name.Equals("ENGLISH_VO3")
							|| audioSource2.clip.name.Equals("ENGLISH_VO4")
							|| audioSource2.clip.name.Equals("ENGLISH_VO5")
							|| audioSource2.clip.name.Equals("ENGLISH_VO6")
							|| audioSource2.clip.name.Equals("ENGLISH_VO7")
							|| audioSource2.clip.name.Equals("ENGLISH_VO8")
							|| audioSource2.clip.name.Equals("ENGLISH_VO9")
							|| audioSource2.clip.name.Equals("ENGLISH_VO11")
							|| audioSource2.clip.name.Equals("ENGLISH_VO12")
							|| audioSource2.clip.name.Equals("FRENCH_VO1")
							|| audioSource2.clip.name.Equals("FRENCH_VO2")
							|| audioSource2.clip.name.Equals("FRENCH_VO3")
							|| audioSource2.clip.name.Equals("FRENCH_VO4")
							|| audioSource2.clip.name.Equals("FRENCH_VO5")
							|| audioSource2.clip.name.Equals("FRENCH_VO6")
							|| audioSource2.clip.name.Equals("FRENCH_VO7")
							|| audioSource2.clip.name.Equals("FRENCH_VO8")
							|| audioSource2.clip.name.Equals("FRENCH_VO9")
							|| audioSource2.clip.name.Equals("FRENCH_VO11")
							|| audioSource2.clip.name.Equals("FRENCH_VO12")
						    || audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO1")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO2")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO3")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO4")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO5")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO6")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO7")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO8")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO9")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO11")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO12")
						    || audioSource2.clip.name.Equals("GERMAN_VO1")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO2")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO3")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO4")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO5")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO6")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO7")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO8")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO9")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO11")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO12")	
							|| audioSource2.clip.name.Equals("POLISH_VO1")
						 	|| audioSource2.clip.name.Equals("POLISH_VO2")
						 	|| audioSource2.clip.name.Equals("POLISH_VO3")
						 	|| audioSource2.clip.name.Equals("POLISH_VO4")
						 	|| audioSource2.clip.name.Equals("POLISH_VO5")
						 	|| audioSource2.clip.name.Equals("POLISH_VO6")
						 	|| audioSource2.clip.name.Equals("POLISH_VO7")
						 	|| audioSource2.clip.name.Equals("POLISH_VO8")
						 	|| audioSource2.clip.name.Equals("POLISH_VO9")
						 	|| audioSource2.clip.name.Equals("POLISH_VO11")
						 	|| audioSource2.clip.name.Equals("POLISH_VO12")
						    || audioSource2.clip.name.Equals("RUSSIAN_VO1")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO2")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO3")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO4")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO5")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO6")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO7")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO8")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO9")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO11")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO12")
						    || audioSource2.clip.name.Equals("SPANISH_VO1")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO2")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO3")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO4")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO5")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO6")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO7")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO8")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO9")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO11")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO12")
						){
						audioSource2.Pause();
						_checkNaration = true;
	
					}
				}
				
				// Set every open frame; the closed branch switches back to PLAYING only on the
				// frame it finds the blur still enabled.
				_inGameStatesScript.CurrentGameState = InGameStates.GameState.INGAMEMENU;
				ResumeGameText.enabled = true;
				ExitToMainMenuText.enabled = true;
				QuitText.enabled = true;
				if(TitleGUI.enabled == false)
				{
					TitleGUI.enabled = true;
				}
				if(BlurEffect.enabled == false)
				{
					BlurEffect.enabled = true;
				}
				CharacterMotorScript.canControl = false;
				MouseLook1.enabled = false;
				MouseLook2.enabled = false;
				
				// Full alpha makes every unhighlighted entry and the title fully visible through
				// _col at the end of Update.
				_col.a = 1;
				
				
				// Full downward tilt steps the selection with a repeat delay. Example: the hold
				// starts with StartTime 10.0 and TimeTest 0, so the first frame steps, and later
				// frames give TimeTest above 0 and do not step. At 10.5 both reset and the next
				// frame steps again, so about two steps a second while held.
				if(Input.GetAxis("Vertical") <= -0.8f)
				{
					if ( TimeTest <= 0 )
					{				
						_menuIndex ++;
						if(_menuIndex > 2)
						{
							_menuIndex = 2;
						}
					}
					TimeTest = Time.realtimeSinceStartup - StartTime;	
					if( TimeTest >= 0.5f)
					{
						TimeTest = 0.0;
						StartTime = Time.realtimeSinceStartup;
					}
				}
				// A partial tilt resets the timer, so the next full tilt steps at once; an analog
				// stick usually passes through this band on its way to a full tilt.
				if( Input.GetAxis("Vertical") <= -0.2f && Input.GetAxis("Vertical") > -0.8f)
				{
					TimeTest = 0.0;
					StartTime = Time.realtimeSinceStartup;				
				}
				
				// Mirror of the downward case: decrements with the same delay and clamps at 0.
				if(Input.GetAxis("Vertical") >= 0.8f)
				{
					if ( TimeTest <= 0 )
					{				
						_menuIndex --;
						if(_menuIndex < 0)
						{
							_menuIndex = 0;
						}
					}
					TimeTest = Time.realtimeSinceStartup - StartTime;	
					if( TimeTest >= 0.5f)
					{
						TimeTest = 0.0;
						StartTime = Time.realtimeSinceStartup;
					}
				}
				if( Input.GetAxis("Vertical") >= 0.2f && Input.GetAxis("Vertical") < 0.8f )
				{
					TimeTest = 0.0;
					StartTime = Time.realtimeSinceStartup;				
				}
				
				
				// The D-pad uses lower thresholds (0.3 to step, 0.1 to reset) and shares StartTime
				// and TimeTest with the stick, so using both at once affects each other's timing.
				if(Input.GetAxis("DPAD UD") <= -0.3f)
				{
					if ( TimeTest <= 0 )
					{				
						_menuIndex ++;
						if(_menuIndex > 2)
						{
							_menuIndex = 2;
						}
					}
					TimeTest = Time.realtimeSinceStartup - StartTime;	
					if( TimeTest >= 0.5f)
					{
						TimeTest = 0.0;
						StartTime = Time.realtimeSinceStartup;
					}
				}
				if( Input.GetAxis("DPAD UD") <= -0.1f && Input.GetAxis("DPAD UD") > -0.3f)
				{
					TimeTest = 0.0;
					StartTime = Time.realtimeSinceStartup;				
				}
				
				if(Input.GetAxis("DPAD UD") >= 0.3f)
				{
					if ( TimeTest <= 0 )
					{				
						_menuIndex --;
						if(_menuIndex < 0)
						{
							_menuIndex = 0;
						}
					}
					TimeTest = Time.realtimeSinceStartup - StartTime;	
					if( TimeTest >= 0.5f)
					{
						TimeTest = 0.0;
						StartTime = Time.realtimeSinceStartup;
					}
				}
				if( Input.GetAxis("DPAD UD") >= 0.1f && Input.GetAxis("DPAD UD") < 0.3f )
				{
					TimeTest = 0.0;
					StartTime = Time.realtimeSinceStartup;				
				}
				
				
				// Joypad button 0 confirms the current entry: resume flips ShowText off and sets
				// the crosshair to half-transparent white, while exit and quit spawn a
				// confirmation of the matching type.
				if(Input.GetKeyUp(KeyCode.Joystick1Button0))
				{
					if(_menuIndex == 0)
					{
						JoyPadText.enabled = false;
						JoyPadButtonImage.enabled = false;
						if(GameObject.Find("GUIConfirmation") == null)
						{
							_highlightingResumeGame = false;
							ShowText = !ShowText;
							Screen.showCursor = false;
							GUICrosshair.color = new Color(1f,1f,1f,0.5f);
						}
					}
					else if(_menuIndex == 1)
					{
						if(GameObject.Find("GUIConfirmation") == null)
						{
							// The name must be exactly "GUIConfirmation", because every Find check
							// in this class uses it to block the menu and to avoid spawning a
							// second dialog.
							GameObject tempGO = Instantiate(GUIConfirmationPrefab) as GameObject;
							tempGO.name = "GUIConfirmation";
							ChoiceConfirmation tempScript = tempGO.GetComponent<ChoiceConfirmation>();
							tempScript.SetConfirmationType(ConfirmationType.GOTOMAINMENU_INGAME);
						}
					}
					else if(_menuIndex == 2)
					{
						if(GameObject.Find("GUIConfirmation") == null)
						{
							GameObject tempGO = Instantiate(GUIConfirmationPrefab) as GameObject;
							tempGO.name = "GUIConfirmation";
							ChoiceConfirmation tempScript = tempGO.GetComponent<ChoiceConfirmation>();
							tempScript.SetConfirmationType(ConfirmationType.QUIT_DESKTOP);
						}
					}
				}
				// Hovering an entry overwrites _menuIndex, so the mouse overrides stick and D-pad
				// selection; the else-if chain tests one entry at a time, and releasing the left
				// button does what joypad button 0 does.
				if(ResumeGameText.HitTest(Input.mousePosition))
				{
					_menuIndex = 0;
					if(Input.GetMouseButtonUp(0))
					{
						JoyPadText.enabled = false;
						JoyPadButtonImage.enabled = false;
						if(GameObject.Find("GUIConfirmation") == null)
						{
							_highlightingResumeGame = false;
							ShowText = !ShowText;
							Screen.showCursor = false;
							GUICrosshair.color = new Color(1f,1f,1f,0.5f);
						}
					}
				}
				else if(ExitToMainMenuText.HitTest(Input.mousePosition))
				{
					_menuIndex = 1;
					if(Input.GetMouseButtonUp(0))
					{
						if(GameObject.Find("GUIConfirmation") == null)
						{
							GameObject tempGO = Instantiate(GUIConfirmationPrefab) as GameObject;
							tempGO.name = "GUIConfirmation";
							ChoiceConfirmation tempScript = tempGO.GetComponent<ChoiceConfirmation>();
							tempScript.SetConfirmationType(ConfirmationType.GOTOMAINMENU_INGAME);
						}
					}
				}
				else if(QuitText.HitTest(Input.mousePosition))
				{
					_menuIndex = 2;
					if(Input.GetMouseButtonUp(0))
					{
						if(GameObject.Find("GUIConfirmation") == null)
						{
							GameObject tempGO = Instantiate(GUIConfirmationPrefab) as GameObject;
							tempGO.name = "GUIConfirmation";
							ChoiceConfirmation tempScript = tempGO.GetComponent<ChoiceConfirmation>();
							tempScript.SetConfirmationType(ConfirmationType.QUIT_DESKTOP);
						}
					}
				}
			}
			else
			{
				// Closed branch: it runs on every frame while ShowText is false, including the
				// whole time during normal play.
				MenuShowing = false;
				InGameGUICrosshairFader.InGameConfirmationShowing = false;
				// While SafeMechanismOn is true the cursor GUI is not turned back on.
				if(!SafeMechanismOn)
				{
					_rayCastingAndPickingScript.ShowCursorGUI = true;
				}
				
				// A paused clip is replayed only if its name still matches and NarrationOn is
				// true; with narration off the flag is still cleared. If the clip was swapped for
				// a non-matching one, the flag stays set and this check repeats every frame.
				if(_checkNaration)
				{
					if(audioSource1.clip != null)
					{
						if (audioSource1.clip.name.Equals("ENGLISH_VO1")
							||audioSource1.clip.name.Equals("BRAZILIANPORTUGUESE_VO1")
							||audioSource1.clip.name.Equals("FRENCH_VO1")
							||audioSource1.clip.name.Equals("GERMAN_VO1")
							||audioSource1.clip.name.Equals("POLISH_VO1")
							||audioSource1.clip.name.Equals("RUSSIAN_VO1")
							||audioSource1.clip.name.Equals("SPANISH_VO1")) 
						{
							if(GlobalData.Instance.NarrationOn)
							{
								audioSource1.Play();
							}
							_checkNaration = false;
						}
					}
					
					if(audioSource2.clip != null)
					{
						if (audioSource2.clip.name.Equals("ENGLISH_VO1")
							|| audioSource2.clip.name.Equals("ENGLISH_VO2")
							|| audioSource2.clip.name.Equals("ENGLISH_VO3")
							|| audioSource2.clip.name.Equals("ENGLISH_VO4")
							|| audioSource2.clip.name.Equals("ENGLISH_VO5")
							|| audioSource2.clip.name.Equals("ENGLISH_VO6")
							|| audioSource2.clip.name.Equals("ENGLISH_VO7")
							|| audioSource2.clip.name.Equals("ENGLISH_VO8")
							|| audioSource2.clip.name.Equals("ENGLISH_VO9")
							|| audioSource2.clip.name.Equals("ENGLISH_VO11")
							|| audioSource2.clip.name.Equals("ENGLISH_VO12")
							|| audioSource2.clip.name.Equals("FRENCH_VO1")
							|| audioSource2.clip.name.Equals("FRENCH_VO2")
							|| audioSource2.clip.name.Equals("FRENCH_VO3")
							|| audioSource2.clip.name.Equals("FRENCH_VO4")
							|| audioSource2.clip.name.Equals("FRENCH_VO5")
							|| audioSource2.clip.name.Equals("FRENCH_VO6")
							|| audioSource2.clip.name.Equals("FRENCH_VO7")
							|| audioSource2.clip.name.Equals("FRENCH_VO8")
							|| audioSource2.clip.name.Equals("FRENCH_VO9")
							|| audioSource2.clip.name.Equals("FRENCH_VO11")
							|| audioSource2.clip.name.Equals("FRENCH_VO12")
						    || audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO1")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO2")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO3")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO4")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO5")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO6")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO7")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO8")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO9")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO11")
						 	|| audioSource2.clip.name.Equals("BRAZILIANPORTUGUESE_VO12")
						    || audioSource2.clip.name.Equals("GERMAN_VO1")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO2")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO3")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO4")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO5")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO6")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO7")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO8")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO9")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO11")
						 	|| audioSource2.clip.name.Equals("GERMAN_VO12")	
							|| audioSource2.clip.name.Equals("POLISH_VO1")
						 	|| audioSource2.clip.name.Equals("POLISH_VO2")
						 	|| audioSource2.clip.name.Equals("POLISH_VO3")
						 	|| audioSource2.clip.name.Equals("POLISH_VO4")
						 	|| audioSource2.clip.name.Equals("POLISH_VO5")
						 	|| audioSource2.clip.name.Equals("POLISH_VO6")
						 	|| audioSource2.clip.name.Equals("POLISH_VO7")
						 	|| audioSource2.clip.name.Equals("POLISH_VO8")
						 	|| audioSource2.clip.name.Equals("POLISH_VO9")
						 	|| audioSource2.clip.name.Equals("POLISH_VO11")
						 	|| audioSource2.clip.name.Equals("POLISH_VO12")
						    || audioSource2.clip.name.Equals("RUSSIAN_VO1")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO2")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO3")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO4")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO5")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO6")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO7")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO8")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO9")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO11")
						 	|| audioSource2.clip.name.Equals("RUSSIAN_VO12")
						    || audioSource2.clip.name.Equals("SPANISH_VO1")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO2")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO3")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO4")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO5")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO6")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO7")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO8")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO9")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO11")
						 	|| audioSource2.clip.name.Equals("SPANISH_VO12")
						){
							if(GlobalData.Instance.NarrationOn)
							{
								audioSource2.Play();
							}
							_checkNaration = false;
						}
					}
				}
				
				// The blur flag acts as a one-shot marker, so the game state, cloth and player
				// control are restored only on the first closed frame after the menu was open.
				if(BlurEffect.enabled == true)
				{
					BlurEffect.enabled = false;
					_inGameStatesScript.CurrentGameState = InGameStates.GameState.PLAYING;
					InteractiveClothFlag1.enabled = true;
					InteractiveClothFlag2.enabled = true;
					InteractiveClothFlag3.enabled = true;
					// During a cut scene, movement and look stay frozen after the menu closes.
					if(!CutSceneOn)
					{
						CharacterMotorScript.canControl = true;
						MouseLook1.enabled = true;
						MouseLook2.enabled = true;
					}
				}
				
				// Alpha falls by 0.7 per second; from 1 it reaches 0 after about 1.43 seconds, and
				// only then are the entries and title disabled.
				_col.a -= Time.deltaTime * 0.7f;
				
				if(_col.a <= 0)
				{
					_col.a = 0;
					ResumeGameText.enabled = false;
					ExitToMainMenuText.enabled = false;
					QuitText.enabled = false;
					
					if(TitleGUI.enabled == true)
					{
						TitleGUI.enabled = false;
					}
				}
			}
		}
		
		
		// Any _menuIndex outside 0..2 leaves the highlight flags as they were on the previous
		// frame.
		if(_menuIndex == 0)
		{
			_highlightingResumeGame = true;
			_highlightingExitToMainMenu = false;
			_highlightingQuitText = false;
		}
		else if(_menuIndex == 1)
		{
			_highlightingResumeGame = false;
			_highlightingExitToMainMenu = true;
			_highlightingQuitText = false;
		}
		else if(_menuIndex == 2)
		{
			_highlightingResumeGame = false;
			_highlightingExitToMainMenu = false;
			_highlightingQuitText = true;
		}
		
		// The highlighted entry is drawn in a fixed opaque dark grey, so it stays fully visible
		// during the fade until the entries are disabled at alpha 0.
		if(_highlightingResumeGame == true)
		{
			_materialResumeGame.color = new Color(0.35f,0.35f,0.35f,1);
		}
		else
		{
			_materialResumeGame.color = _col;
		}
		if(_highlightingExitToMainMenu == true)
		{
			_materialExitToMainMenu.color = new Color(0.35f,0.35f,0.35f,1);
		}
		else
		{
			_materialExitToMainMenu.color = _col;
		}
		if(_highlightingQuitText == true)
		{
			_materialQuitText.color = new Color(0.35f,0.35f,0.35f,1);
		}
		else
		{
			_materialQuitText.color = _col;
		}
		// The title follows the shared fade color, so it fades in step with the unhighlighted
		// entries.
		TitleGUI.color = _col;
	}
}
