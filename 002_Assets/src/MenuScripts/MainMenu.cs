/*
 * Runs the main menu: Start resets time scale, cursor and selection state, and fills each entry's
 * text mesh and its shadow copy with the same localized string. Each frame, Update casts a ray
 * from the mouse and matches the hit collider's name to an entry. It sets _menuIndex, which picks
 * the one shadow renderer shown, and on mouse release stores the destination in EndScene and
 * raises _processEnd. Quit instead spawns a confirmation prefab, and while an object named
 * "GUIConfirmation" exists the raycast handling is skipped. The raised flag starts
 * ProcessEndScene, which fades the menu out and Movie in, waits, then loads the chosen scene.
 */
using UnityEngine;
using System.Collections;

public class MainMenu : MonoBehaviour {
	public GameObject GUIConfirmationPrefab;
	public AudioSource MusicSource;
	public MeshRenderer ExploreShadow;
	public MeshRenderer SettingsShadow;
	public MeshRenderer QuitShadow;
	public MeshRenderer AcknowledgementsShadow;
	public MeshRenderer StatisticsShadow;
	/// <summary>
	/// Destination picked by the last click, Scene.None until then; ProcessEndScene reads this
	/// field rather than its int argument to choose its fades and the scene to load.
	/// </summary>
	public Scene EndScene;
	/// <summary>
	/// Set by Update on a click and cleared as the first step of ProcessEndScene, which runs
	/// synchronously up to its first yield, so one click starts one coroutine.
	/// </summary>
	public bool _processEnd;
	public float FadeSpeed;
	public GUIText JoyPadText;
	public GUITexture JoyPadButtonImage;
	/// <summary>
	/// Highlighted entry: 0 Explore, 1 Settings, 2 Quit, 3 Statistics, 4 Acknowledgements; any
	/// other value hides every shadow.
	/// </summary>
	public int _menuIndex;
	public float _menuCheckTimer;
	
	public GameObject BackgroundIsland;
	public GameObject Cloud1;
	public GameObject Cloud2;
	public GameObject Montagues;
	public GameObject Mount;
	public GameObject ExploreIsland;
	public GameObject ExploreIslandShadow;
	public GameObject Settings;
	public GameObject Settingsshadow;
	public GameObject Quit;
	public GameObject Quitshadow;
	public GameObject Copyright;
	public GameObject Movie;
	public GameObject Acknowledgements;
	public GameObject Acknowledgementsshadow;
	public GameObject Statistics;
	public GameObject Statisticsshadow;
	
	public TextMesh ExploreTheIsland_TextMesh;
	public TextMesh Quit_TextMesh;
	public TextMesh Settings_TextMesh;
	public TextMesh Acknowledgements_TextMesh;
	public TextMesh ExploreTheIsland_Shadow_TextMesh;
	public TextMesh Quit_Shadow_TextMesh;
	public TextMesh Settings_Shadow_TextMesh;
	public TextMesh Acknowledgements_Shadow_TextMesh;
	public TextMesh Statistics_TextMesh;
	public TextMesh Statistics_Shadow_TextMesh;
	
	void Start () {
		Time.timeScale = 1f;
		Screen.lockCursor = false;
		Screen.showCursor = true;
		
		EndScene = Scene.None;
		_processEnd = false;
		_menuIndex = 0;
		_menuCheckTimer = 0f;
		
		ExploreTheIsland_TextMesh.text = Localization.getExplore_The_Island();
		ExploreTheIsland_Shadow_TextMesh.text = Localization.getExplore_The_Island();
		Quit_TextMesh.text = Localization.getQuit();
		Quit_Shadow_TextMesh.text = Localization.getQuit();
		Settings_TextMesh.text = Localization.getSettings();
		Settings_Shadow_TextMesh.text = Localization.getSettings();
		Acknowledgements_TextMesh.text = Localization.getTitle_Acknowledgements();
		Acknowledgements_Shadow_TextMesh.text = Localization.getTitle_Acknowledgements();
		Statistics_TextMesh.text = Localization.getTitle_Statistics();
		Statistics_Shadow_TextMesh.text = Localization.getTitle_Statistics();
	}
	
	void Update () {
		// Only the shadow of the highlighted entry is shown
		ExploreShadow.enabled = (_menuIndex == 0);
		SettingsShadow.enabled = (_menuIndex == 1);
		QuitShadow.enabled = (_menuIndex == 2);
		StatisticsShadow.enabled = (_menuIndex == 3);
		AcknowledgementsShadow.enabled = (_menuIndex == 4);
		
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		
		// The ray reaches 400 units; hovering and clicks are ignored while a confirmation object
		// named "GUIConfirmation" is in the scene.
		if(Physics.Raycast(ray, out hit, 400f) && GameObject.Find("GUIConfirmation") == null) {
			string hitName = hit.collider.name;
			
			// Matching is by exact collider name, so renaming an entry's collider in the scene
			// disconnects it from this chain.
			if(hitName.Equals("Explore the island")) {
				_menuIndex = 0;
				if(Input.GetMouseButtonUp(0)) {
					EndScene = Scene.Explore;
					_processEnd = true;
				}
			}
			
			else if(hitName.Equals("Settings")) {
				_menuIndex = 1;
				if(Input.GetMouseButtonUp(0)) {
					EndScene = Scene.Settings;
					_processEnd = true;
				}
			}
			
			else if(hitName.Equals("Quit")) {
				_menuIndex = 2;
				if(Input.GetMouseButtonUp(0) && GameObject.Find("GUIConfirmation") == null) {
					// The instance is renamed so the Find checks recognise it and block menu input
					// while it exists.
					GameObject confirmationObject = Instantiate(GUIConfirmationPrefab) as GameObject;
					confirmationObject.name = "GUIConfirmation";
					ChoiceConfirmation confirmation = confirmationObject.GetComponent<ChoiceConfirmation>();
					confirmation.SetConfirmationType(ConfirmationType.QUIT_MAINMENU);
				}
			}
			
			else if(hitName.Equals("Acknowledgements")) {
				_menuIndex = 4;
				if(Input.GetMouseButtonUp(0)) {
					EndScene = Scene.Acknowledgements;
					_processEnd = true;
				}
			}
			
			else if(hitName.Equals("Statistics")) {
				_menuIndex = 3;
				if(Input.GetMouseButtonUp(0)) {
					EndScene = Scene.Statistics;
					_processEnd = true;
				}
			}
		}
		
		if(_processEnd) {
			StartCoroutine(ProcessEndScene((int)EndScene));
		}
	}
	
	IEnumerator ProcessEndScene(int value) {
		_processEnd = false;
		
		iTween.FadeTo(BackgroundIsland, 0f, FadeSpeed);
		iTween.FadeTo(Cloud1, 0f, FadeSpeed);
		iTween.FadeTo(Cloud2, 0f, FadeSpeed);
		iTween.FadeTo(Montagues, 0f, FadeSpeed);
		iTween.FadeTo(Mount, 0f, FadeSpeed);
		iTween.FadeTo(ExploreIsland, 0f, FadeSpeed);
		iTween.FadeTo(ExploreIslandShadow, 0f, FadeSpeed);
		iTween.FadeTo(Settings, 0f, FadeSpeed);
		iTween.FadeTo(Settingsshadow, 0f, FadeSpeed);
		iTween.FadeTo(Quit, 0f, FadeSpeed);
		iTween.FadeTo(Quitshadow, 0f, FadeSpeed);
		iTween.FadeTo(Copyright, 0f, FadeSpeed);
		iTween.FadeTo(Acknowledgements, 0f, FadeSpeed);
		iTween.FadeTo(Acknowledgementsshadow, 0f, FadeSpeed);
		iTween.FadeTo(Statistics, 0f, FadeSpeed);
		iTween.FadeTo(Statisticsshadow, 0f, FadeSpeed);
		
		// Timing example with FadeSpeed 1: Settings, Acknowledgements and Statistics fade Movie in
		// alongside the menu and load after 1 s; any other destination waits 1.5 s for the menu to
		// fade, then fades Movie in and waits another 1.5 s, loading after 3 s.
		if(EndScene == Scene.Settings || EndScene == Scene.Acknowledgements || EndScene == Scene.Statistics) {
			iTween.FadeTo(Movie, 1f, FadeSpeed);
			yield return new WaitForSeconds(FadeSpeed);
		}
		
		else {
			yield return new WaitForSeconds(FadeSpeed + 0.5f);
		}
		
		if(EndScene != Scene.Settings && EndScene != Scene.Acknowledgements && EndScene != Scene.Statistics) {
			iTween.FadeTo(Movie, 1f, FadeSpeed);
			yield return new WaitForSeconds(FadeSpeed + 0.5f);
		}
		
		if(EndScene == Scene.Quit) {
			Application.Quit();
		}
		
		else if(EndScene == Scene.Settings) {
			Application.LoadLevel("Settings");
		}
		
		else if(EndScene == Scene.Explore) {
			// Demo builds enter through a separate tutorial scene instead of the checkpoint scene.
			if(GlobalData.Instance.ThisBuildIsADemo) {
				Application.LoadLevel("DEMO_Tutorial");
			}
			
			else {
				Application.LoadLevel("Checkpoints");
			}
		}
		
		else if(EndScene == Scene.Acknowledgements) {
			Application.LoadLevel("Acknowledgements");
		}
		
		else if(EndScene == Scene.Statistics) {
			Application.LoadLevel("Statistics");
		}
	}
}
