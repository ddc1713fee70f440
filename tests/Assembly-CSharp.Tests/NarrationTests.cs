using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// Narration, cutscenes and story effects of the Island level, started as the game starts them: the
// player walks into their trigger boxes.
public class NarrationTests : GameTest
{
	/// <summary>
	/// Looked up by name on every call, so each use gets the Player of whichever level is loaded at
	/// that moment.
	/// </summary>
	static GameObject Player { get { return GameObject.Find("Player"); } }

	// A trigger box of the level, away from where the player stands; the scene's boxes carry a renderer.
	static GameObject Trigger (string name, float x = 100f)
	{
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(x, 0f, 0f);
		go.AddComponent<BoxCollider>().isTrigger = true;
		go.AddComponent<MeshRenderer>();
		return go;
	}

	// The player walks into the trigger's box.
	static void Enter (GameObject trigger)
	{
		// Moving the player onto the trigger's centre and stepping one frame lets the physics
		// raise the trigger's enter event. Tests that assert right after Enter rely on the trigger
		// acting within that frame.
		Player.transform.position = trigger.transform.position;
		Host.Step();
	}

	/// <summary>
	/// This throws if the field does not exist, so a renamed field fails the test at once rather
	/// than reading as null.
	/// </summary>
	static object Get (object target, string field) { return target.GetType().GetField(field).GetValue(target); }

	static void Set (object target, string field, object value)
	{
		// Unlike Get, a missing field is skipped. Excerpt sets the same names on every excerpt
		// type, and not every type declares all of them.
		FieldInfo f = target.GetType().GetField(field);
		if (f != null) f.SetValue(target, value);
	}

	// Sets a cutscene's references as the scene sets them: the player's and the cutscene camera, the
	// player's scripts, and a new object for each part of its own (GUI textures start hidden).
	static T Wire<T> (T script) where T : Component
	{
		foreach (FieldInfo f in script.GetType().GetFields()) {
			Type t = f.FieldType;
			// Value types and references already set are left alone. Fields the test assigns
			// before calling Wire, or the component set itself, keep their values.
			if (t.IsValueType || f.GetValue(script) != null) continue;
			object value = null;
			// A camera field whose name starts with "Player" gets the player's camera; every other
			// camera field gets the cutscene camera.
			if (t == typeof(Camera)) value = GameObject.Find(f.Name.StartsWith("Player") ? "Camera" : "Cutscene Camera").camera;
			else if (t == typeof(MouseLook)) value = GameObject.Find(f.Name.EndsWith("1") ? "Player" : "Camera").GetComponent<MouseLook>();
			else if (t == typeof(GameObject)) value = new GameObject(f.Name);
			else if (t == typeof(AudioClip)) value = Host.Clip(f.Name, 1f);
			else if (typeof(Texture).IsAssignableFrom(t)) value = Host.Texture(f.Name);
			else if (t.Assembly != typeof(Component).Assembly && t != typeof(USSequencer)) value = UnityEngine.Object.FindObjectsOfType(t).FirstOrDefault();
			// When nothing fitting exists, a fresh object named after the field is made to carry
			// the component, so no component reference is left null.
			if (value == null && typeof(Component).IsAssignableFrom(t)) value = new GameObject(f.Name).AddComponent(t);
			GUITexture picture = value as GUITexture;
			if (picture != null) {
				// GUI textures start transparent and disabled, so a fade-in measured by the test
				// starts from alpha 0.
				picture.color = new Color(1f, 1f, 1f, 0f);
				picture.enabled = false;
			}
			if (value != null) f.SetValue(script, value);
		}
		return script;
	}

	static T Cutscene<T> (string name) where T : Component
	{
		T cutscene = null;
		// The cutscene is added and wired while the island loads, so it exists before the level's
		// first frame runs.
		LoadIsland(() => cutscene = Wire(Trigger(name).AddComponent<T>()));
		// One frame passes before any test moves the player, so the cutscene's Start has run.
		Host.Step();
		return cutscene;
	}

	static float Alpha (Component c) { return c.GetComponent<GUITexture>().color.a; }

	static AudioSource Music ()
	{
		AudioSource music = Add<AudioSource>("Music");
		music.clip = Host.Clip("LevelMusic", 600f);
		music.volume = 0.638f;
		return music;
	}

	// A narration excerpt as the scene holds it: its trigger box, the subtitle background, the line
	// prefab, the player's audio source for the voice and the level music. 03 and 04 start disabled.
	static MonoBehaviour Excerpt (Type type, int lines, AudioClip englishVoice = null)
	{
		GameObject go = Trigger(type.Name);
		GameObject background = new GameObject("Background");
		background.transform.parent = go.transform;
		background.transform.position = new Vector3(0.5f, 0f, 0f);
		GUITexture backdrop = background.AddComponent<GUITexture>();
		backdrop.color = new Color(0.5f, 0.5f, 0.5f, 0f);
		backdrop.enabled = false;
		GameObject prefab = Host.Prefab("TextElement");
		prefab.AddComponent<GUIText>();
		prefab.AddComponent<TextElement>();
		MonoBehaviour excerpt = (MonoBehaviour)go.AddComponent(type);
		excerpt.enabled = type != typeof(NarrationExcerpt03) && type != typeof(NarrationExcerpt04);
		Set(excerpt, "TextElementPrefab", prefab);
		// A null array sized to the line count: the excerpt fills it with its own line objects,
		// and the tests then read them back by index.
		Set(excerpt, "Text", new GameObject[lines]);
		Set(excerpt, "Background", background);
		// The voice plays on the player's own audio source. That is why the tests read
		// Player.audio for the clip, the play count and isPlaying.
		Set(excerpt, "NarrationAudioSource", Player.audio);
		Set(excerpt, "MusicSource", Music());
		// With no clip given, the scene's English clip is unset. Non-English tests expect the
		// excerpt to load its voice itself.
		Set(excerpt, "NarrationAudioClip", englishVoice);
		return excerpt;
	}

	static string Line (Type excerpt, int line)
	{
		string method = "getNarration" + excerpt.Name.Substring("NarrationExcerpt".Length) + "_Line" + line.ToString("00");
		// A static method with no parameters. A missing name makes GetMethod return null, and the
		// invoke then throws.
		return (string)typeof(Localization).GetMethod(method).Invoke(null, null);
	}

	// The player walks into the excerpt; 01 has no trigger, and nothing in the game sets the flag it
	// waits for (TriggerNarrationSubtitles): the test sets it.
	static MonoBehaviour LoadExcerpt (Type type, int lines, AudioClip englishVoice = null)
	{
		MonoBehaviour excerpt = null;
		LoadIsland(() => excerpt = Excerpt(type, lines, englishVoice));
		Host.Step();
		if (type == typeof(NarrationExcerpt01)) Set(excerpt, "TriggerNarrationSubtitles", true);
		else Enter(excerpt.gameObject);
		return excerpt;
	}

	[Fact]
	public void AFrenchNarrationVoicesAndSubtitlesItsLinesWhileTheMusicDucks ()
	{
		GlobalData.Instance.Language = Language.FRENCH;
		AudioSource sea = null;
		NarrationExcerpt02 excerpt = null;
		LoadIsland(() => {
			sea = Add<AudioSource>("Sea");
			sea.volume = 0.8f;
			excerpt = (NarrationExcerpt02)Excerpt(typeof(NarrationExcerpt02), 13);
		});
		Host.Step();
		Enter(excerpt.gameObject);
		Host.Step();

		AudioSource voice = Player.audio;
		Assert.Equal("FRENCH_VO2", voice.clip.name);
		Assert.Equal(0.1f, sea.volume);
		// 1080 / 17 is integer division, so the expected inset's y is 63, not 63.53.
		Assert.Equal(new Rect(-185, 1080 / 17, 370, 215), excerpt.Background.guiTexture.pixelInset);
		Assert.Equal(13, excerpt.Text.Length);
		for (int i = 0; i < 13; i++) {
			Assert.Equal(12, excerpt.Text[i].layer);
			Assert.Equal(new Vector3(0.5f, 0.06f, 0f), excerpt.Text[i].transform.position);
			Assert.Equal(18f * (13 - i), excerpt.Text[i].guiText.pixelOffset.y);
			Assert.Equal(Line(typeof(NarrationExcerpt02), i + 1), excerpt.Text[i].guiText.text);
		}
		Host.Run(0.12f);
		Assert.True(voice.isPlaying);
		Host.Run(1.4f);
		// This is checked to one decimal place, because the music is still moving toward its
		// ducked level.
		Assert.Equal(0.1f, excerpt.MusicSource.volume, 1);
		Assert.InRange(excerpt.Text[0].guiText.material.color.a, 0.001f, 0.6f);
		Assert.Equal(0f, excerpt.Text[1].guiText.material.color.a);
		Assert.Equal(0.035f, excerpt.Background.guiTexture.color.a, 3);
		// The first line is held here because the excerpt, which owns the array, is destroyed
		// before the line is checked.
		GameObject firstLine = excerpt.Text[0];
		Host.Run(20.7f);
		// The music returns to the 0.638 that Music() gave it.
		Assert.Equal(0.638f, excerpt.MusicSource.volume, 3);
		Assert.Equal(0.8f, sea.volume);
		Host.Run(3f);
		// Unity's overloaded == makes a destroyed object equal null. Assert.Null would only see
		// the managed reference and fail.
		Assert.True(excerpt == null);
		Assert.Null(voice.clip);
		Assert.True(firstLine == null);
	}

	// The demo build: walking ahead from its start, the player enters excerpt 02 and then 03, whose voices
	// (the scene's in English, from Resources in French) play under their subtitles, not ducked with the
	// level's sounds; each line fades in and out before the voice is over.
	[Theory]
	[InlineData(Language.ENGLISH)]
	[InlineData(Language.FRENCH)]
	public void InTheDemoWalkingAheadPlaysExcerptTwoThenThree (Language language)
	{
		GlobalData.Instance.ThisBuildIsADemo = true;
		GlobalData.Instance.Language = language;
		LoadIsland();
		Host.Run(0.6f);
		Host.Press(KeyCode.W);
		foreach (Type type in new[] { typeof(NarrationExcerpt02), typeof(NarrationExcerpt03) }) {
			// RunUntil returns false when the 35 s pass first. Walking ahead from the start has to
			// reach each trigger within that time.
			Assert.True(Host.RunUntil(() => Host.ScreenTexts().Contains(Line(type, 1)), 35f));
			// Substring(17) drops "NarrationExcerpt0", so NarrationExcerpt02 gives "2" and the
			// clip ENGLISH_VO2 or FRENCH_VO2.
			Assert.Equal(language + "_VO" + type.Name.Substring(17), Player.audio.clip.name);
			Assert.True(Player.audio.isPlaying && Player.audio.volume == 1f);
			Assert.True(GameObject.Find("__Audio Events").GetComponent<AudioSourcesNotNarration>().LowerAudioVolumes);
			GameObject[] text = (GameObject[])Get(UnityEngine.Object.FindObjectsOfType(type).Single(), "Text");
			float[] peak = new float[text.Length];
			Assert.True(Host.RunUntil(() => {
				// Each line's alpha is sampled every frame while it exists, so the peak is kept
				// even after the line destroys itself.
				for (int i = 0; i < text.Length; i++) if (text[i] != null) peak[i] = Math.Max(peak[i], text[i].guiText.material.color.a);
				return text.All(t => t == null);
			}, 30f));
			// Every line must reach exactly 0.65 before it fades out; a line that never showed
			// would stay at 0.
			Assert.All(peak, a => Assert.Equal(0.65f, a));
		}
		Assert.Empty(Host.Exceptions);
	}

	// In English the scene's clip plays; every line fades in to yellow in turn, fades out after
	// FadeOutTime and destroys itself; the excerpt goes when the voice is over (01, which has none,
	// when its background has faded). The fade-out starts once, not every frame after.
	[Theory]
	[InlineData(typeof(NarrationExcerpt01), 11)]
	[InlineData(typeof(NarrationExcerpt02), 13)]
	[InlineData(typeof(NarrationExcerpt03), 12)]
	[InlineData(typeof(NarrationExcerpt04), 12)]
	[InlineData(typeof(NarrationExcerpt05), 10)]
	[InlineData(typeof(NarrationExcerpt06), 10)]
	[InlineData(typeof(NarrationExcerpt07), 10)]
	[InlineData(typeof(NarrationExcerpt08), 10)]
	[InlineData(typeof(NarrationExcerpt09), 7)]
	[InlineData(typeof(NarrationExcerpt12), 10)]
	public void EveryExcerptShowsItsLinesInTurnAndClearsThemAway (Type type, int lines)
	{
		MonoBehaviour excerpt = LoadExcerpt(type, lines, Host.Clip("ENGLISH_VO", 30f));
		Host.Step(2);
		GameObject[] text = (GameObject[])Get(excerpt, "Text");
		Assert.Equal(Line(type, 1), text[0].guiText.text);
		Assert.Equal(Line(type, lines), text[lines - 1].guiText.text);
		float[] peak = new float[lines];
		int running = 0;
		Host.RunUntil(() => {
			for (int i = 0; i < lines; i++) if (text[i] != null) peak[i] = Math.Max(peak[i], text[i].guiText.material.color.a);
			// This counts the coroutines owned by the excerpt each frame and keeps the highest
			// count.
			running = Math.Max(running, Engine.Coroutines.Count(c => ReferenceEquals(c.owner, excerpt)));
			return excerpt == null;
		}, 60f);
		// At most four at once: a fade-out started again every frame would push the count far past
		// this.
		Assert.InRange(running, 1, 4);
		Assert.True(excerpt == null);
		Assert.All(peak, a => Assert.Equal(0.65f, a));
		Assert.All(text, t => Assert.True(t == null));
		// Excerpt 01 has no voice, so its source never plays; every other excerpt plays its voice
		// exactly once.
		Assert.Equal(type == typeof(NarrationExcerpt01) ? 0 : 1, Player.audio.Plays);
		Assert.Empty(Host.Exceptions);
	}

	// In another language the voice is the clip the excerpt loads from Resources, and the lines are in
	// it; German widens the background of 07 (and of 04, whose Start only comes once the trigger has
	// enabled it, after the trigger has sized the background).
	[Theory]
	[InlineData(typeof(NarrationExcerpt02), 13, "GERMAN_VO2", 370)]
	[InlineData(typeof(NarrationExcerpt03), 12, "GERMAN_VO3", 370)]
	[InlineData(typeof(NarrationExcerpt04), 12, "GERMAN_VO4", 370)]
	[InlineData(typeof(NarrationExcerpt05), 10, "GERMAN_VO5", 370)]
	[InlineData(typeof(NarrationExcerpt06), 10, "GERMAN_VO6", 370)]
	[InlineData(typeof(NarrationExcerpt07), 10, "GERMAN_VO7", 430)]
	[InlineData(typeof(NarrationExcerpt08), 10, "GERMAN_VO8", 370)]
	[InlineData(typeof(NarrationExcerpt09), 7, "GERMAN_VO9", 370)]
	[InlineData(typeof(NarrationExcerpt12), 10, "GERMAN_V12", 370)]
	public void InAnotherLanguageTheVoiceLoadsFromResourcesAndTheLinesAreInIt (Type type, int lines, string clip, int width)
	{
		GlobalData.Instance.Language = Language.GERMAN;
		MonoBehaviour excerpt = LoadExcerpt(type, lines);
		Host.Step(2);
		GameObject[] text = (GameObject[])Get(excerpt, "Text");
		Assert.Equal(Line(type, 1), text[0].guiText.text);
		Assert.Equal(clip, Player.audio.clip.name);
		Host.Run(0.12f);
		Assert.True(Player.audio.isPlaying);
		// Only 07 widens to 430 in German; every other excerpt keeps 370.
		Assert.Equal(width, ((GameObject)Get(excerpt, "Background")).guiTexture.pixelInset.width);
		Host.Run(25.2f);
		Assert.True(excerpt == null);
	}

	// Narration off: no voice. 02 still ducks the level's sounds for the clip's length and goes; the
	// others neither duck nor go.
	[Theory]
	[InlineData(typeof(NarrationExcerpt02), 13, true)]
	[InlineData(typeof(NarrationExcerpt12), 10, false)]
	public void WithNarrationOffNoVoicePlays (Type type, int lines, bool ducksAndGoes)
	{
		GlobalData.Instance.NarrationOn = false;
		MonoBehaviour excerpt = LoadExcerpt(type, lines, Host.Clip("ENGLISH_VO", 5f));
		Host.Step();
		Assert.Equal(ducksAndGoes, GameObject.Find("__Audio Events").GetComponent<AudioSourcesNotNarration>().LowerAudioVolumes);
		Host.Run(40f);
		// With narration off, the voice never plays, whether or not the excerpt ducks and goes.
		Assert.Equal(0, Player.audio.Plays);
		Assert.Equal(ducksAndGoes, excerpt == null);
	}

	[Fact]
	public void WithSubtitlesOffOnlyTheVoicePlays ()
	{
		GlobalData.Instance.SubTitlesOn = false;
		MonoBehaviour excerpt = LoadExcerpt(typeof(NarrationExcerpt05), 10, Host.Clip("ENGLISH_VO", 5f));
		Host.Run(1f);
		Assert.True(Player.audio.isPlaying);
		// With subtitles off, no line objects are made at all, so none can be found.
		Assert.Empty(UnityEngine.Object.FindObjectsOfType(typeof(TextElement)));
		Assert.Equal(0f, ((GameObject)Get(excerpt, "Background")).guiTexture.color.a);
		Host.Run(10f);
		Assert.True(excerpt == null);
	}

	[Fact]
	public void TheFirstExcerptIsGoneWhenTheGameStartsFromACheckpoint ()
	{
		GlobalData.Instance.StartedACheckpoint = true;
		MonoBehaviour excerpt = null;
		LoadIsland(() => excerpt = Excerpt(typeof(NarrationExcerpt01), 11));
		Host.Step(2);
		Assert.True(excerpt == null);
		Host.Run(5f);
		Assert.DoesNotContain(Line(typeof(NarrationExcerpt01), 1), Host.ScreenTexts());
	}

	// A plain voice clip without subtitles: it plays (if narration is on) and the trigger goes after it.
	[Theory]
	[InlineData(true, 1)]
	[InlineData(false, 0)]
	public void AVoiceClipTriggerPlaysItsClipAndGoesAfterIt (bool narrationOn, int plays)
	{
		GlobalData.Instance.NarrationOn = narrationOn;
		AudioClipTrigger trigger = null;
		LoadIsland(() => {
			trigger = Trigger("AudioClipTrigger").AddComponent<AudioClipTrigger>();
			trigger.gameObject.AddComponent<AudioSource>();
			trigger.Clip = Host.Clip("ENGLISH_VO10", 4f);
		});
		Host.Step();
		Enter(trigger.gameObject);
		AudioSource source = trigger.audio;
		Assert.Equal(plays, source.Plays);
		Assert.Equal("ENGLISH_VO10", source.clip.name);
		// The 4 s clip has ended, but the trigger still exists at 4.4 s and is gone by 4.6 s.
		Host.Run(4.4f);
		Assert.False(trigger == null);
		Host.Run(0.2f);
		Assert.True(trigger == null);
	}

	[Fact]
	public void TheCaveCutsceneTakesTheCameraForTwoMinutesThenTheFishermanRemembers ()
	{
		Cave_Cutscene cave = Cutscene<Cave_Cutscene>("Cave_CutScene");
		cave.OriginalLevelMusic.volume = 1f;
		cave.CaveMusic.volume = 0f;
		Camera playerCam = cave.PlayerCam, cutsceneCam = cave.CutsceneCam;
		GameObject bars = GameObject.Find("WidescreenBars");
		Enter(cave.gameObject);
		Host.Step();

		Assert.True(cave.LeaveThisIslandScript.CutSceneOn);
		Assert.True(cave.CrosshairFaderTextureBool.CameraTrackPlaying);
		Assert.False(cave.CharacterMotorScript.canControl);
		Assert.False(cave.RayCastingAndPickingScript.CanWeExamineAnObject);
		Assert.False(cave.MouseLook1.enabled || cave.MouseLook2.enabled || cave.CoughingScript.enabled);
		Assert.Equal(1, cave.CaveMusic.Plays);
		Assert.True(cave.seq.IsPlaying);
		Host.Run(0.12f);
		Assert.True(cutsceneCam.enabled);
		Assert.False(playerCam.enabled);
		Host.Run(2f);
		Assert.Equal(0.5f, Alpha(bars.transform));
		Assert.Equal(0f, cave.OriginalLevelMusic.volume);
		Assert.Equal(0.9f, cave.CaveMusic.volume);

		// About 120.2 s after entry, the cameras have swapped back.
		Host.Run(118.1f);
		Assert.True(playerCam.enabled);
		Assert.False(cutsceneCam.enabled);
		Host.Run(4.6f);
		Assert.Equal(0f, Alpha(bars.transform));
		Assert.Equal(0.5f, Alpha(cave.IMustRemember2Texture));
		Assert.Equal("Caption_1_1920", cave.IMustRemember2Texture.texture.name);
		Assert.Equal(1, cave.VOSource.Plays);
		Host.Run(3.1f);
		Assert.True(cave.IMustRemember2Texture == null);
		Assert.Equal(0.5f, Alpha(cave.IMustRemember1Texture));
		Host.Run(8.4f);
		Assert.True(cave.CharacterMotorScript.canControl);
		Assert.True(cave.MouseLook1.enabled && cave.MouseLook2.enabled && cave.CoughingScript.enabled);
		Assert.False(cave.LeaveThisIslandScript.CutSceneOn);
		Assert.True(cave.CaveMusic == null);
		Host.Run(10.3f);
		Assert.True(cave == null);
		Assert.Empty(Host.Exceptions);
	}

	[Fact]
	public void InAnotherLanguageTheCaveCaptionsComeFromResourcesAndNoVoicePlays ()
	{
		GlobalData.Instance.Language = Language.FRENCH;
		Host.SetScreen(1280, 720);
		Cave_Cutscene cave = Cutscene<Cave_Cutscene>("Cave_CutScene");
		Assert.Equal("INeedToRemember2_1280", cave.IMustRemember1Texture.texture.name);
		Assert.Equal("INeedToRemember1_1280", cave.IMustRemember2Texture.texture.name);
		Enter(cave.gameObject);
		Host.Run(125f);
		Assert.Equal(0.5f, Alpha(cave.IMustRemember2Texture));
		Assert.Equal(0, cave.VOSource.Plays);
	}

	// The player walks into a camera-track trigger: the cutscene camera's SlowTrack takes its shot
	// (behind the tracked object, moving in on it) with the bars and the violin, then hands back.
	[Fact]
	public void ACameraTrackTriggerHandsItsShotToTheCutsceneCamera ()
	{
		CameraTrackTrigger trigger = null;
		LoadIsland(() => {
			trigger = Trigger("CameraTrackTrigger").AddComponent<CameraTrackTrigger>();
			trigger.ObjectToTrack = new GameObject("Lighthouse");
			trigger.ObjectToTrack.transform.position = new Vector3(50f, 10f, 20f);
			trigger.ObjectToTrack.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			trigger.DistanceBehind = -12f;
			trigger.AdditionalDistance = -4f;
			trigger.Height = 2f;
			trigger.Duration = 6f;
		});
		Host.Step();
		GameObject cutsceneCamera = GameObject.Find("Cutscene Camera");
		SlowTrack track = cutsceneCamera.GetComponent<SlowTrack>();
		Enter(trigger.gameObject);
		// The trigger destroys itself on entry, within the same frame it hands the shot over.
		Assert.True(trigger == null);
		Assert.True(track.enabled && track.TrackObject);
		Assert.Equal(6f, track.Duration);
		Host.Step();
		Assert.False(track.CharacterMotorScript.canControl);
		Assert.True(track.LeaveThisIslandScript.CutSceneOn);
		Host.Run(0.14f);
		Assert.True(cutsceneCamera.camera.enabled);
		Assert.False(track.PlayerCamera.enabled);
		Assert.Equal("ViolinSolo", GameObject.Find("__Audio Events").audio.OneShots.Single().name);
		// The tracked object faces +x after its 90° turn about y. Twelve units behind and 2 above
		// (50, 10, 20) is (38, 12, 20).
		Assert.True(Vector3.Distance(new Vector3(38f, 12f, 20f), cutsceneCamera.transform.position) < 0.1f);
		Host.Run(3f);
		Assert.Equal(0.5f, Alpha(GameObject.Find("WidescreenBars").transform));
		Host.Run(3f);
		// After the 6 s Duration, the camera has moved 8 units along x, from 38 to 46.
		Assert.True(Vector3.Distance(new Vector3(46f, 12f, 20f), cutsceneCamera.transform.position) < 0.01f);
		Assert.True(track.PlayerCamera.enabled);
		Assert.False(cutsceneCamera.camera.enabled);
		Assert.True(track.CharacterMotorScript.canControl && track.MouseLook1.enabled && track.MouseLook2.enabled);
		Assert.False(track.LeaveThisIslandScript.CutSceneOn);
		Assert.False(track.enabled);
		Host.Run(1f);
		Assert.Equal(0f, Alpha(GameObject.Find("WidescreenBars").transform));
	}

	// The track-to-object triggers: the cutscene camera looks from the tracked object towards the
	// destination. The general one removes both and stays for the next entry; the one at Blind Fox's
	// Tongue blurs the view, goes, and starts the boy when the shot is over.
	[Theory]
	[InlineData(typeof(CameraTrackToObject_GENERAL))]
	[InlineData(typeof(CameraTrackToObject))]
	public void ATrackToAnObjectLooksAtItsDestination (Type type)
	{
		Component trigger = null;
		GameObject from = null, to = null;
		Animation boy = null;
		LoadIsland(() => {
			trigger = Trigger(type.Name).AddComponent(type);
			from = new GameObject("TrackFrom");
			to = new GameObject("TrackTo");
			to.transform.position = new Vector3(20f, 5f, 30f);
			Set(trigger, "ObjectToTrack", from);
			Set(trigger, "DestinationObject", to);
			Set(trigger, "Duration", 4f);
			Set(trigger, "PauseAtEnd", 2f);
			Set(trigger, "PostProcEffects", true);
			Set(trigger, "RadialBlurPulses", 3);
			boy = Add<Animation>("Boy_BlindFoxs");
			boy.clip = new AnimationClip { name = "Boy_Walk" };
			GameObject.Find("Cutscene Camera").GetComponent<VariTrackTOBoyBlindFoxes>().boyBlindFoxsAnimation = boy.gameObject.AddComponent<Boy_BlindFoxs>();
		});
		Host.Step();
		bool blindFoxs = type == typeof(CameraTrackToObject);
		Camera cutsceneCam = GameObject.Find("Cutscene Camera").camera;
		Postprocessor post = GameObject.Find("__Game Logic").GetComponent<Postprocessor>();
		Enter(trigger.gameObject);
		Host.Run(0.14f);
		Assert.True(cutsceneCam.enabled);
		Vector3 towards = (new Vector3(20f, 5f, 30f) - cutsceneCam.transform.position).normalized;
		// A dot product above 0.999 allows about 2.6° between the camera's forward and the
		// direction to the destination.
		Assert.True(Vector3.Dot(cutsceneCam.transform.rotation * Vector3.forward, towards) > 0.999f);
		Host.Step();
		// Only the general trigger removes both the tracked object and the destination; at Blind
		// Fox's Tongue both remain.
		Assert.Equal(!blindFoxs, from == null && to == null);
		Assert.Equal(blindFoxs, post.RunRadialBlur);
		Assert.Equal(blindFoxs ? 3 : 0, post.RadialBlurPulses);
		Host.Run(6.2f);
		Assert.False(cutsceneCam.enabled);
		Assert.True(GameObject.Find("Camera").camera.enabled);
		Assert.Equal(blindFoxs, trigger == null);
		// Playing is null for the general trigger, because nothing starts the boy.
		Assert.Equal(blindFoxs ? "Boy_Walk" : null, boy.Playing);
	}

	// The boy plays by the barrel for twenty seconds, then shows himself from the player's eyes in
	// three places, in a radial blur, and vanishes.
	[Fact]
	public void TheChildCutsceneShowsTheBoyThenTakesHimAway ()
	{
		Child01_Cutscene child = null;
		LoadIsland(() => {
			child = Trigger("Child01_CutScene").AddComponent<Child01_Cutscene>();
			child.Boy = new GameObject("Boy01_v02_Animation_01");
			child.boyAnimation = child.Boy.AddComponent<Animation>();
			Wire(child);
		});
		Host.Step();
		Enter(child.gameObject);
		Host.Run(0.14f);
		Assert.True(child.CutsceneCam.enabled);
		Assert.Equal("Barrel", child.boyAnimation.Playing);
		Assert.Equal("SoundClip", child.SoundSource.OneShots.Single().name);
		Assert.False(child.CharacterMotorScript.canControl);
		Host.Run(20f);
		Assert.Equal(new Vector3(104.4f, 5.845f, -82.5f), child.Boy.transform.position);
		Assert.Equal(60f, child.Boy.transform.eulerAngles.y, 3);
		Assert.Equal("Boy01_Idle_Beathing", child.boyAnimation.Playing);
		Assert.True(child.PlayerCam.enabled);
		Assert.False(child.PostprocessorScript.RunRadialBlur);
		Host.Run(4f);
		Assert.True(child.PostprocessorScript.RunRadialBlur);
		Assert.Equal(82f, child.Boy.transform.eulerAngles.y, 3);
		Host.Run(5f);
		Assert.True(child.Boy == null);
		Assert.True(child.CharacterMotorScript.canControl);
		Assert.False(child.LeaveThisIslandScript.CutSceneOn);
	}

	// At Brennan's Folly the fisherman is hidden while the cutscene camera plays its two minutes.
	[Fact]
	public void BrennansFollyCutsceneHidesTheFishermanWhileItPlays ()
	{
		BrennansFolly_Cutscene folly = null;
		LoadIsland(() => {
			folly = Wire(Trigger("BrennansFolly_CutScene").AddComponent<BrennansFolly_Cutscene>());
			folly.OriginalLevelMusic.volume = 1f;
		});
		Host.Step();
		Enter(folly.gameObject);
		Host.Run(0.14f);
		Assert.False(folly.FishermanMeshRenderer.enabled);
		Assert.True(folly.CutsceneCam.enabled);
		Assert.Equal(1, folly.CaveMusic.Plays);
		Host.Run(120.1f);
		Assert.True(folly.PlayerCam.enabled);
		Assert.True(folly.CameraFadeTexture.enabled);
		Host.Run(7f);
		Assert.True(folly.FishermanMeshRenderer.enabled);
		Assert.True(folly.CharacterMotorScript.canControl);
		Assert.Equal(0f, folly.CameraFadeTexture.color.a);
		Host.Run(10f);
		Assert.True(folly == null);
		Assert.Empty(Host.Exceptions);
	}

	static FinalBrennansFolly_Cutscene FinalCutscene ()
	{
		FinalBrennansFolly_Cutscene final = null;
		LoadIsland(() => {
			new GameObject("WaterSplash").tag = "WaterSplash";
			GameObject paper = new GameObject("DearRachelPaper");
			paper.transform.position = new Vector3(157.89f, 6.97f, -52.47f);
			// The collider gives ClickOn something to hit on the letter.
			paper.AddComponent<BoxCollider>().size = Vector3.one * 0.3f;
			// Added to the level's own FinalFlythrough_CutScene object, not to a new trigger.
			final = Wire(GameObject.Find("FinalFlythrough_CutScene").AddComponent<FinalBrennansFolly_Cutscene>());
		});
		Host.Step();
		return final;
	}

	// The ending, from the player's click on the letter to Rachel: the flythrough over the island with
	// the letter and the cards; any key after 80 s of the closing views clears the game's progress,
	// saves the statistics (with the 277 s the ending has played) and goes back to the intro.
	[Fact]
	public void TheEndingFliesOverTheIslandAndAKeyReturnsToTheIntro ()
	{
		FinalBrennansFolly_Cutscene final = FinalCutscene();
		GlobalData.Instance.CheckPoint16_Started = true;
		GlobalData.Instance.Journal.Add(new JournalEntry { Uid = 1, EnglishText = "Dear Rachel" });
		// A nonzero count, so its reset to 0 on the key press is visible.
		Item.staticNumber = 12;
		StatisticsData.Instance.TimePlayingSeconds_Local = 50;
		GameObject splash = GameObject.Find("WaterSplash");
		Program.ClickOn("DearRachelPaper");
		Assert.True(final.LeaveThisIslandScript.CutSceneOn);
		Assert.False(final.CharacterMotorScript.canControl);
		Assert.True(final.CoughingScript == null && splash == null);
		Host.Run(4.1f);
		Assert.Equal(1, final.FinalMusic.Plays);
		Assert.True(final.CutsceneCam.enabled && final.CutsceneCam.GetComponent<AudioListener>().enabled);
		Assert.False(final.PlayerCam.enabled || final.PlayerCam.GetComponent<AudioListener>().enabled);
		Assert.Same(final.CutsceneCam.transform, final.RainSystem.transform.parent);
		Assert.Same(final.CutsceneCam.transform, final.OptimisePlacedTerrainAssetsScript.PlayerTrans);
		Assert.Equal(350, final.OptimisePlacedTerrainAssetsScript.CheckNo);
		Host.Run(27f);
		Assert.Equal(1, final.DearRachelVO.Plays);
		Assert.Equal(0.325f, Alpha(final.DearRachelLetterTexture));
		Host.Run(107.2f);
		Assert.True(final.DearRachelLetterTexture == null);
		Assert.Equal(1, final.MySonIsDeadVO.Plays);
		Assert.Equal(450, final.OptimisePlacedTerrainAssetsScript.CheckNo);
		Host.Run(59.1f);
		Assert.True(final.PlayFinalCameraRotationPositions);
		Assert.Equal(new Vector3(161.185f, 4.895f, -249.13f), final.CutsceneCam.transform.position);
		Host.Run(20f);
		Assert.Equal(new Vector3(139.73f, 8.37f, -68.5f), final.CutsceneCam.transform.position);
		Assert.Equal(1, final.CycleMusic.Plays);
		Host.Press(KeyCode.Space);
		float pressed = Time.time;
		Assert.True(Host.RunUntil(() => Application.loadedLevelName == "IntroLogos", 61f));
		// About 60 s pass between the key and the intro, within rounding to whole seconds.
		Assert.Equal(60f, Time.time - pressed, 0);
		Assert.Empty(GlobalData.Instance.Journal);
		Assert.Equal(0, Item.staticNumber);
		Assert.False(GlobalData.Instance.CheckPoint16_Started);
		// The 50 s already stored plus the 277 s the ending has played.
		Assert.Equal(50 + 277, PlayerPrefs.GetInt("TimePlayingSeconds1"));
		Assert.Empty(Host.Exceptions);
	}

	// Without a key the ending goes back to the intro after 300 s of closing views; a demo keeps no statistics.
	[Theory]
	[InlineData(false, 50)]
	[InlineData(true, 0)]
	public void AfterFiveMinutesOfClosingViewsTheEndingReturnsByItself (bool demo, int saved)
	{
		GlobalData.Instance.ThisBuildIsADemo = demo;
		StatisticsData.Instance.TimePlayingSeconds_Local = 50;
		FinalBrennansFolly_Cutscene final = FinalCutscene();
		final.PlayFinalCameraRotationPositions = true;
		// Just under 300 s, so the next frames cross the limit without a five-minute run.
		final.QuitTimer = 299.99f;
		Host.Step(2);
		Assert.Equal("IntroLogos", Application.loadedLevelName);
		// For the demo nothing is saved, so GetInt returns its default of 0.
		Assert.Equal(saved, PlayerPrefs.GetInt("TimePlayingSeconds1"));
	}

	// The eye that opens on a new game: an animated eye level drives the double vision of the player's camera.
	static PlayerEye PlayerEye ()
	{
		PlayerEye eye = new GameObject("PlayerEye").AddComponent<PlayerEye>();
		eye.gameObject.AddComponent<Animation>().clip = new AnimationClip { name = "EyeOpen" };
		eye.EyeLevel = new GameObject("EyeLevel").transform;
		eye.EyeLevel.position = new Vector3(160f, 0f, 0f);
		eye.DoubleVision = GameObject.Find("Camera").AddComponent<CC_DoubleVision>();
		eye.EyeMaterial = Host.Material("Eyelids");
		eye.GameSettingsScript = GameObject.Find("__Game Logic").GetComponent<GameSettings>();
		return eye;
	}

	// A new game started from the checkpoint screen opens on the island from the cutscene camera, the
	// player's eye opening; the logo and titles come at 49 s, then the sequence, "a true story", and
	// the player gets the control at about 110 s. The Player's Island has its titles switched off (its
	// GameSettings.ShowTitles), and the opening is not built there: the test switches them on and adds it.
	[Fact]
	public void ANewGameOpensWithTheCameraPanTheTitlesAndTheEye ()
	{
		LoadLevel("Checkpoints");
		Host.Run(3f);
		Program.ClickOn("Checkpoint_Prologue_StartingPoint");
		Host.Run(1f);
		Program.ClickOn("ConfirmationButton");
		Assert.True(Host.RunUntil(() => Application.loadedLevelName == "Island", 30f));
		InitialCameraPan_and_Titles pan = null;
		PlayerEye eye = null;
		GameObject.Find("__Game Logic").GetComponent<GameSettings>().ShowTitles = true;
		Host.Build(() => {
			pan = new GameObject("__Cut Scenes").AddComponent<InitialCameraPan_and_Titles>();
			pan.StartTitlesGO = new GameObject("Starting Titles");
			pan.GUICrosshair = GameObject.Find("Information Pointer").guiTexture;
			Wire(pan);
			eye = PlayerEye();
		});
		Host.Step(2);
		float start = Time.time;
		Assert.False(pan.PlayerCam.enabled);
		Assert.True(pan.CutsceneCam.enabled);
		Assert.False(pan.CharacterMotorScript.canControl);
		Assert.True(pan.InGameCrosshairFadeScript.InitialCutscenePlaying);
		Assert.Equal(0f, pan.GUICrosshair.color.a);
		// (163 − 160) × 0.357 = 1.071 for the double vision. The eyelid alpha is 1.5 times that,
		// 1.6065.
		Assert.Equal((163f - 160f) * 0.357f, eye.DoubleVision.amount, 4);
		Assert.Equal((163f - 160f) * 0.357f * 1.5f, eye.EyeMaterial.color.a, 4);
		Host.Run(3f);
		Assert.Equal("EyeOpen", eye.animation.Playing);
		// Each wait is measured from start, not added onto the last, so the checks keep to times
		// since the opening began.
		Host.Run(40f - (Time.time - start));
		Assert.True(eye == null);
		Host.Run(52.1f - (Time.time - start));
		Assert.Equal(0.5f, Alpha(pan.DortebexTitle), 1);
		Host.Run(6f);
		Assert.Equal(0f, Alpha(pan.DortebexTitle));
		Assert.Equal(0.5f, Alpha(pan.Title1), 1);
		Host.Run(7f);
		Assert.Equal(0.67f, Alpha(pan.Title2), 1);
		Assert.False(pan.seq.IsPlaying);
		Host.Run(4f);
		Assert.True(pan.seq.IsPlaying);
		Host.Run(31f);
		Assert.Equal(1f, Alpha(pan.CameraFadeTex));
		Assert.Equal(0.67f, Alpha(pan.TrueStory), 1);
		Host.Run(4.1f);
		Assert.False(pan.seq.IsPlaying);
		Assert.True(pan.Title1 == null && pan.TrueStory == null);
		Assert.True(pan.PlayerCam.enabled);
		Assert.False(pan.CutsceneCam.enabled);
		Assert.False(pan.CharacterMotorScript.canControl);
		Host.Run(6.1f);
		Assert.True(pan.CameraFadeTex == null && pan.StartTitlesGO == null);
		Assert.True(pan.CharacterMotorScript.canControl);
		Assert.False(pan.InGameCrosshairFadeScript.InitialCutscenePlaying);
		Assert.True(pan.PostprocessorScript.SetGreyScale);
		Host.Run(30f);
		Assert.False(GameObject.Find("__Game Logic").GetComponent<Postprocessor>().SetGreyScale);
		Assert.Equal(new Vector3(-136.7405f, 4.356067f, -167.4698f), GameObject.Find("Cutscene Camera").transform.position);
		Assert.True(pan == null);
		Assert.Empty(Host.Exceptions);
	}

	// From a checkpoint the eye does not open: it goes at once, with the double vision.
	[Fact]
	public void FromACheckpointTheEyeStaysOpen ()
	{
		PlayerEye eye = null;
		LoadIsland(() => eye = PlayerEye());
		CC_DoubleVision doubleVision = eye.DoubleVision;
		Host.Step(2);
		Assert.True(eye == null && doubleVision == null);
	}

	// Walking through the title wall: "Welcome" "to" "Montagues" "Mount" come one after another, in
	// the chosen language, drift and go.
	[Fact]
	public void TheTitleWallSpellsOutTheGameNameInTurn ()
	{
		GlobalData.Instance.Language = Language.GERMAN;
		TitleText titles = Cutscene<TitleText>("TitleWall");
		Enter(titles.gameObject);
		Host.Run(1.1f);
		Assert.Contains(Localization.getTitle_Welcome(), Host.ScreenTexts());
		Assert.False(titles.To_txt.enabled);
		Host.Run(1f);
		Assert.Equal(Localization.getTitle_To(), titles.To_txt.text);
		Assert.True(titles.To_txt.enabled);
		Assert.False(titles.Montagues_txt.enabled);
		Host.Run(3f);
		Assert.Equal(new[] { Localization.getTitle_Welcome(), Localization.getTitle_To(), Localization.getTitle_Montagues(), Localization.getTitle_Mount() },
			new[] { titles.Welcome_txt, titles.To_txt, titles.Montagues_txt, titles.Mount_txt }.Where(t => t.enabled).Select(t => t.text));
		GUIText montagues = titles.Montagues_txt;
		Host.Run(15f);
		Assert.True(montagues == null && titles == null);
	}

	// The prologue's titles: "Prologue" fades in, "Pitcairn Point" follows, turns red, shakes and goes.
	[Fact]
	public void ThePrologueTitleFadesInAndPitcairnPointTurnsRedAndGoes ()
	{
		PrologueTitle prologue = null;
		LoadIsland(() => {
			prologue = Wire(Trigger("PrologueTitle").AddComponent<PrologueTitle>());
			prologue.PrologueText.gameObject.AddComponent<PrologueTitle_Prologue>();
			prologue.PitcarnPointText.gameObject.AddComponent<PrologueTitle_PitcairnPoint>();
		});
		Host.Step();
		Assert.Equal(Localization.getProloPrologueTitle_Prologue(), prologue.PrologueText.text);
		Assert.Equal(Localization.getProloPrologueTitle_PitCairnPoint(), prologue.PitcarnPointText.text);
		Enter(prologue.gameObject);
		Host.Run(6.3f);
		Assert.Equal(1f, prologue.PrologueText.material.color.a);
		Assert.True(prologue.PitcarnPointText.enabled);
		Host.Run(4.6f);
		Color pitcairn = prologue.PitcarnPointText.material.color;
		Assert.True(pitcairn.r == 1f && pitcairn.g < 0.5f && pitcairn.b < 0.5f);
		Host.Run(5.5f);
		Assert.True(prologue == null);
	}

	static MentalHealthCaption01Trigger CaptionTrigger (string caption)
	{
		MentalHealthCaption01Trigger trigger = null;
		LoadIsland(() => {
			GameObject prefab = Host.Prefab("MentalHealthCaption");
			// The caption prefab starts grey at alpha 0, like the scene's, so the fade-in starts
			// from nothing.
			prefab.AddComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0f);
			MentalHealthCaption01 script = prefab.AddComponent<MentalHealthCaption01>();
			script.Caption1920 = Host.Texture(caption + "_1920", 1920, 1080);
			script.Caption1280 = Host.Texture(caption + "_1280", 1280, 720);
			trigger = Trigger("MentalHealthCaption01Trigger").AddComponent<MentalHealthCaption01Trigger>();
			trigger.MentalHealth01Prefab = prefab;
			trigger.OpacityTime = 6f;
		});
		Host.Step();
		return trigger;
	}

	// Walking into a mental-health caption's trigger: the caption covers the screen, fades in, holds
	// the player still for its time, fades out and goes.
	[Fact]
	public void AMentalHealthCaptionHoldsThePlayerWhileItShows ()
	{
		MentalHealthCaption01Trigger trigger = CaptionTrigger("MentalHealthCaption_01");
		CharacterMotor motor = Player.GetComponent<CharacterMotor>();
		Enter(trigger.gameObject);
		Assert.True(trigger == null);
		GameObject caption = GameObject.Find("MentalHealth01");
		Assert.Equal(6f, caption.GetComponent<MentalHealthCaption01>().OpacityTime);
		Host.Step();
		Assert.Equal("MentalHealthCaption_01_1920", caption.guiTexture.texture.name);
		// A centred inset covering the screen: −960 and −540 are half of 1920 and 1080.
		Assert.Equal(new Rect(-960, -540, 1920, 1080), caption.guiTexture.pixelInset);
		Host.Run(2.15f);
		Assert.Equal(0.5f, caption.guiTexture.color.a);
		Assert.False(motor.canControl);
		// At 8.05 s the player is still held; by 8.25 s control is back.
		Host.Run(5.9f);
		Assert.False(motor.canControl);
		Host.Run(0.2f);
		Assert.True(motor.canControl);
		Host.Run(3f);
		Assert.Equal(0f, caption.guiTexture.color.a);
		Host.Run(1f);
		Assert.True(caption == null);
	}

	// In another language the caption comes from Resources, at the size that fits the screen.
	[Fact]
	public void InAnotherLanguageTheMentalHealthCaptionLoadsFromResources ()
	{
		GlobalData.Instance.Language = Language.POLISH;
		Host.SetScreen(1280, 720);
		MentalHealthCaption01Trigger trigger = CaptionTrigger("MentalHealthCaption_03");
		Texture scene = trigger.MentalHealth01Prefab.GetComponent<MentalHealthCaption01>().Caption1280;
		Enter(trigger.gameObject);
		Host.Step();
		Texture shown = GameObject.Find("MentalHealth01").guiTexture.texture;
		Assert.Equal("MentalHealthCaption_03_1280", shown.name);
		// The shown texture is the one loaded for the language, not the scene's Caption1280 of the
		// same name.
		Assert.NotSame(scene, shown);
	}

	// The story's apparitions: the boy on Fisherman's Beach turns, the lighthouse boy dissolves as the
	// player comes near, the raven on Brennan's bench flies off, and the world turns grey.
	[Fact]
	public void TheScriptedApparitionsReactToThePlayer ()
	{
		Boy_FishermansBeachTrigger beach = null;
		LighthouseBoyDisolveAndDestroy lighthouse = null;
		BrennansRavenTrigger raven = null;
		GreyScaleChanger grey = null;
		LoadIsland(() => {
			// The triggers sit at x 100, 300 and 400, with the lighthouse boy at 200. Entering
			// one, or walking near the boy, never touches another.
			beach = Trigger("Boy_FishermansBeachTrigger", 100f).AddComponent<Boy_FishermansBeachTrigger>();
			beach.BoyScript = Add<Animation>("Boy01_FishermansBeach").gameObject.AddComponent<Boy01_FishermansBeach>();
			beach.BoyScript.animation.clip = new AnimationClip { name = "Boy01_RightTurn" };
			lighthouse = new GameObject("LighthouseBoy").AddComponent<LighthouseBoyDisolveAndDestroy>();
			lighthouse.BoysRenderer = Add<SkinnedMeshRenderer>("Boy01_Lighthouse");
			lighthouse.BoysRenderer.transform.position = new Vector3(200f, 0f, 0f);
			lighthouse.DisolveStartDist = 4f;
			lighthouse.AlphaMulitplier = 0.2f;
			raven = Trigger("BrennansRavenTrigger", 300f).AddComponent<BrennansRavenTrigger>();
			Add<Animation>("Raven").clip = new AnimationClip { name = "Raven_TakeOff" };
			GameObject.Find("Raven").AddComponent<Raven_BrennansBenchFlight>();
			grey = Trigger("GreyScaleChanger", 400f).AddComponent<GreyScaleChanger>();
			grey.GreyScale = true;
			grey.postprocScript = GameObject.Find("__Game Logic").GetComponent<Postprocessor>();
		});
		Host.Step(2);
		Enter(beach.gameObject);
		Host.Step();
		Assert.True(beach == null);
		Assert.Equal("Boy01_RightTurn", GameObject.Find("Boy01_FishermansBeach").animation.Playing);

		Material boy = lighthouse.BoysRenderer.material;
		Player.transform.position = new Vector3(210f, 0f, 0f);
		Host.Step();
		// Ten units from the boy, the cutoff is 16 / 100 × 0.2 = 0.032.
		Assert.Equal(16f / 100f * 0.2f, boy.GetFloat("_Cutoff"), 5);
		// Three units away, inside the 4-unit DisolveStartDist, the boy is gone after one frame.
		Player.transform.position = new Vector3(203f, 0f, 0f);
		Host.Step();
		Assert.True(lighthouse == null);

		Enter(raven.gameObject);
		Host.Step();
		Assert.Equal("Raven_TakeOff", GameObject.Find("Raven").animation.Playing);

		Assert.False(grey.postprocScript.SetGreyScale);
		Enter(grey.gameObject);
		// The grey scale is set during the entry frame itself, with no extra step.
		Assert.True(grey.postprocScript.SetGreyScale);
		Assert.Empty(Host.Exceptions);
	}
}
