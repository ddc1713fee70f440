/*
 * Drives one item of the in-game pause menu; the static ShowText, toggled by Escape, decides for
 * every instance whether the menu is open. While it is open, each frame hides the crosshair,
 * pauses voice-over narration, sets the game state to INGAMEMENU, blurs the view and locks
 * movement and mouse look, and a click on the item acts by the GameObject's name. While it is
 * closed, these are restored once and the text fades out. None of this runs while a confirmation
 * dialog is on screen.
 */
using UnityEngine;

public class LeaveTheIslandText : MonoBehaviour
{
	public GameObject GUIConfirmationPrefab;
	public FadeTexture_Bool InGameGUICrosshairFader = null;
	public static bool ShowText = false;
	private Color _col = new Color (1, 1, 1, 0);
	private bool _highlighting = false;
	public bool MenuShowing = false;
	public GUITexture TitleGUI = null;
	public GUITexture GUICrosshair = null;
	private Color GUICrosshairColor;
	private Material _material;
	
	private InGameStates _inGameStatesScript = null;
	
	public BlurEffect BlurEffect = null;
	public CharacterMotor CharacterMotorScript;
	public MouseLook MouseLook1;
	public MouseLook MouseLook2;
	public AudioSource audioSource1;
	public AudioSource audioSource2;
	/// <summary>
	/// Set when opening the menu paused a narration clip, so closing it knows to resume playback.
	/// </summary>
	private bool _checkNaration = false;
	
	// Use this for initialization
	void Start ()
	{
		_inGameStatesScript = GameObject.Find("__Game Logic").GetComponent<InGameStates>();
		
		ShowText = false;
		_highlighting = false;
		
		_material = guiText.material;
		_material.color = _col;
		
		TitleGUI.color = _col;
		
		_col.a = 0;
		guiText.enabled = false;
		TitleGUI.enabled = false;
		
		//Set text
		string exit = Localization.getExit_To_Main_Menu();
		// Remove(Length - 1) drops one trailing character, so the localized string must not be
		// empty or this throws.
		exit = exit.Remove(exit.Length-1);
		//Main Menu text
		GameObject.Find("Exit to Main Menu").guiText.text = exit;
		GameObject.Find("Quit").guiText.text = Localization.getQuitToDesktop();
		GameObject.Find("Resume Game").guiText.text = Localization.getResume_Game();
	}
	
	// Update is called once per frame
	void Update ()
	{		
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			ShowText = !ShowText;
		}
		// An object named GUIConfirmation is the Quit or Exit dialog spawned below; while it
		// exists none of the open or close handling runs, though Escape above still flips
		// ShowText.
		if(GameObject.Find("GUIConfirmation") == null)
		{
						if (ShowText)
						{
							GUICrosshair.color = new Color(0,0,0,0);
							MenuShowing = true;
							InGameGUICrosshairFader.InGameConfirmationShowing = true;
							Screen.showCursor = true;	
							GUICrosshair.enabled = false;
				// Only clips whose names contain "_VO" count as narration; other audio keeps
				// playing.
				if(audioSource1.clip != null && audioSource1.isPlaying && audioSource1.clip.name.Contains("_VO"))
				{
					audioSource1.Pause();
					_checkNaration = true;
				}
				
				if(audioSource2.clip != null)
				{
					if(audioSource2.isPlaying && audioSource2.clip.name.Contains("_VO"))
					{
						audioSource2.Pause();
						_checkNaration = true;
					}
				}
					
					
							_inGameStatesScript.CurrentGameState = InGameStates.GameState.INGAMEMENU;									
							guiText.enabled = true;
							
							if(!TitleGUI.enabled)
								TitleGUI.enabled = true;
							
							if(!this.BlurEffect.enabled)
						    	this.BlurEffect.enabled = true;
								
							CharacterMotorScript.canControl = false;
							MouseLook1.enabled = false;
							MouseLook2.enabled = false;
						
							_col.a = 1;
							
							if (_col.a >= 1)
								_col.a = 1;
						
							if (guiText.HitTest(Input.mousePosition))
							{
								_highlighting = true;
								if (Input.GetMouseButtonUp(0) && GameObject.Find("GUIConfirmation") == null)	
								{	
									if(gameObject.name.Equals("Resume Game"))
									{
									    _highlighting = false;
										// Closing goes through the shared flag, so the else branch
										// restores controls on the next frame.
										ShowText = !ShowText;
										Screen.showCursor = false;
										GUICrosshair.color = new Color(1,1,1,0.5f);

									}
									else if (gameObject.name.Equals("Quit"))
									{
										GameObject Quit = Instantiate(GUIConfirmationPrefab) as GameObject;
										// The name must stay "GUIConfirmation", since the checks
										// above find the dialog by it.
										Quit.name = "GUIConfirmation";
										ChoiceConfirmation ChoiceConfirmationScript = Quit.GetComponent<ChoiceConfirmation>();
										ChoiceConfirmationScript.SetConfirmationType(ConfirmationType.QUIT_DESKTOP);
									}							
									else if (gameObject.name.Equals("Exit to Main Menu"))
									{
										GameObject ExitToMain = Instantiate(GUIConfirmationPrefab) as GameObject;
										ExitToMain.name = "GUIConfirmation";
										ChoiceConfirmation ChoiceConfirmationScript = ExitToMain.GetComponent<ChoiceConfirmation>();
										ChoiceConfirmationScript.SetConfirmationType(ConfirmationType.GOTOMAINMENU_INGAME);						
									}	
								}						
							}
							else
							{
								_highlighting = false;
							}
						}
						else
						{
							MenuShowing = false;
							InGameGUICrosshairFader.InGameConfirmationShowing = false;
							GUICrosshair.enabled = true;
							if(_checkNaration)
							{
								if(audioSource1.clip != null)
								{
									if(audioSource1.clip.name.Contains("_VO"))
									{
										if(GlobalData.Instance.NarrationOn)
										audioSource1.Play();
										_checkNaration = false;
									}
								}
								
								if(audioSource2.clip != null)
								{
									if(audioSource2.clip.name.Contains("_VO"))
									{
										if(GlobalData.Instance.NarrationOn)
										audioSource2.Play();
										_checkNaration = false;
									}
								}
							}
							
							
							// The blur flag marks that the menu was open, so the state, movement
							// and mouse look are restored once per close and not every frame.
							if(this.BlurEffect.enabled)
                            {
		                        this.BlurEffect.enabled = false;
                                _inGameStatesScript.CurrentGameState = InGameStates.GameState.PLAYING;
							    CharacterMotorScript.canControl = true;
							    MouseLook1.enabled = true;
							    MouseLook2.enabled = true;
                            }
							
							// Fades at 0.7 alpha per second, so from full opacity the text and
							// title vanish after about 1.43 s.
							_col.a -= Time.deltaTime * 0.7f;						
							if (_col.a <= 0)
							{							
								_col.a = 0;
								guiText.enabled = false;
								
								if(TitleGUI.enabled)
								{
									TitleGUI.enabled = false;
								}
							}							
						}
		}
		// A hovered item turns opaque grey; otherwise the text follows the fading alpha, which the
		// title always does.
		if (_highlighting)
			_material.color = new Color(.35f,.35f,.35f,1);
		else
			_material.color = _col;
		
		
		TitleGUI.color = _col;
	}
}
