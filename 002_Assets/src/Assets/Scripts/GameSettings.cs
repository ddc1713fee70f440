/*
 * At scene start, applies inspector toggles. It copies sound, narration, subtitle, graphics and
 * language flags into GlobalData when RunningInEditor is set, and can disable rigidbody dragging.
 * It strips title, cutscene and mental-health-caption objects when those are switched off. It also
 * clears or presets scene objects for achievements already earned. Awake looks up "__Game Logic"
 * and "__Player Logic" by name, so both must exist with the needed components. Update later clears
 * the post-processor's greyscale once when titles are skipped.
 */
using UnityEngine;

public class GameSettings : MonoBehaviour
{
	public bool EnableDraggingRigidBodies;
	public int FrameRate;
	public bool ShowTitles;
	public bool ShowCutScenes;
	public bool ShowMentalHealthCaptions;
	public bool SoundSFXOn;
	public bool MusicOn;
	public bool NarrationOn;
	public bool SubTitlesOn;
	public Language Language;
	public bool Gfx_AA_On;
	public bool Gfx_Grain_On;
	
	/// <summary>
	/// Defaults to true, so the inspector values overwrite GlobalData unless this is cleared.
	/// </summary>
	public bool RunningInEditor = true;
	
	PropsItemScriptAndPhysicsPropagator _propsPropagatorScript;
	Postprocessor _postProcessorScript;
	RayCastingAndPicking _rayCastingAndPickingScript;
	
	/// <summary>
	/// Guards Update so SetGreyScale is written only on the first frame after titles are skipped.
	/// </summary>
	bool done = false;

	void Awake()
	{
		// A "TitleMusic" object left over from an earlier scene is removed if it is still around.
		if(GameObject.Find("TitleMusic"))
			Destroy(GameObject.Find("TitleMusic"));

		_propsPropagatorScript = GameObject.Find("__Game Logic").GetComponent<PropsItemScriptAndPhysicsPropagator>();
		_postProcessorScript = GameObject.Find("__Game Logic").GetComponent<Postprocessor>();
		_rayCastingAndPickingScript = GameObject.Find("__Player Logic").GetComponent<RayCastingAndPicking>();

		if(RunningInEditor)
		{
			GlobalData.Instance.SoundSFXOn = SoundSFXOn;
			GlobalData.Instance.MusicOn = MusicOn;
			GlobalData.Instance.NarrationOn = NarrationOn;
			GlobalData.Instance.SubTitlesOn = SubTitlesOn;
			GlobalData.Instance.Gfx_AA_On = Gfx_AA_On;
			GlobalData.Instance.Gfx_Grain_On = Gfx_Grain_On;
			GlobalData.Instance.Language = Language;
		}

		// Dragging is turned off in two places: the props propagator's rigidbodies and the
		// player's picking script.
		if(!EnableDraggingRigidBodies)
		{
			_propsPropagatorScript.EnableRigidbodies = false;
			_rayCastingAndPickingScript.RigidBodyDraggingEnabled = false;
		}

		// Without titles, the cutscene camera is disabled and parked at a fixed position, and the
		// cutscene root is destroyed.
		if(!ShowTitles)
		{
			Destroy(GameObject.Find("Starting Titles"));
			GameObject.Find("Cutscene Camera").camera.enabled = false;
			GameObject.Find("Cutscene Camera").transform.position = new Vector3(-136.7405f, 4.356067f, -167.4698f);
			Destroy(GameObject.Find("__Cut Scenes"));
		}
		else
		{
			GameObject.Find("Cutscene Camera").camera.enabled = true;
		}

		if(!ShowCutScenes)
		{
			if(GameObject.Find("Child01_CutScene"))
				Destroy(GameObject.Find("Child01_CutScene"));
			if(GameObject.Find("Boy01_v02_Animation_01"))
				Destroy(GameObject.Find("Boy01_v02_Animation_01"));
		}

		if(!ShowMentalHealthCaptions)
		{
			GameObject[] gameObjects = GameObject.FindGameObjectsWithTag("MentalHealthCaptions");

			for(int i=0;i<gameObjects.Length;i++)
			{
				Destroy(gameObjects[i]);
			}
		}

		ProcessAchievements();
	}

	void ProcessAchievements()
	{
		// Each earned achievement has its trigger object destroyed so it cannot fire again on this
		// load.
		if(AchievementData.Instance.OLD_HERMITS_SHACK)
		{
			Destroy(GameObject.Find("Achievement1Trigger"));
		}

		// The walking stick is restored only when resuming from a checkpoint. The puzzle is marked
		// found, the player animation uses the stick, and the hand model is shown. The ground
		// stick and its narration trigger are removed.
		if(AchievementData.Instance.WALKING_STICK && GlobalData.Instance.StartedACheckpoint)
		{
			WalkingStickPuzzle wsPuzzle = GameObject.Find("WalkingStickPuzzle").GetComponent<WalkingStickPuzzle>();
			wsPuzzle.WalkingStickFound = true;
			
			PlayerAnimations playerAnim = GameObject.Find("Fisherman_Modified_02_ExportTest2@injured_walk_1").GetComponent<PlayerAnimations>();
			playerAnim.PlayerHasWalkingStick = true;

			GameObject wsHand = GameObject.Find("WalkingStickHand");
			if(wsHand != null)
			{
				wsHand.renderer.enabled = true;
			}

			if(GameObject.Find("NarrationWalkingStick_Trigger"))
				Destroy(GameObject.Find("NarrationWalkingStick_Trigger"));

			if(GameObject.Find("WalkingStickGround"))
				Destroy(GameObject.Find("WalkingStickGround"));
		}

		if(AchievementData.Instance.WALKED_BEACH_1)
		{
			if(GameObject.Find("Achievement5_1Trigger"))
				Destroy(GameObject.Find("Achievement5_1Trigger"));
		}

		if(AchievementData.Instance.WALKED_BEACH_2)
		{
			if(GameObject.Find("Achievement5_2Trigger"))
				Destroy(GameObject.Find("Achievement5_2Trigger"));
		}

		if(AchievementData.Instance.WALKED_BEACH_3)
		{
			if(GameObject.Find("Achievement5_3Trigger"))
				Destroy(GameObject.Find("Achievement5_3Trigger"));
		}

		if(AchievementData.Instance.WALKED_BEACH_4)
		{
			if(GameObject.Find("Achievement5_4Trigger"))
				Destroy(GameObject.Find("Achievement5_4Trigger"));
		}
	}
	
	void Start()
	{
	}

	void Update()
	{
		if(!ShowTitles)
		{
			// Only the first frame applies the change, because done is then set.
			if(!done)
			{
				_postProcessorScript.SetGreyScale = false;
				done = true;
			}
		}
	}
}
