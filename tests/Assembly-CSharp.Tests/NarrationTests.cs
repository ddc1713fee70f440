using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// Narration, cutscenes and story effects of the Island level, started as the game starts them: the
// player walks into their trigger boxes.
public class NarrationTests : GameTest
{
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
		Player.transform.position = trigger.transform.position;
		Host.Step();
	}

	static object Get (object target, string field) { return target.GetType().GetField(field).GetValue(target); }

	static void Set (object target, string field, object value)
	{
		FieldInfo f = target.GetType().GetField(field);
		if (f != null) f.SetValue(target, value);
	}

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
		Set(excerpt, "Text", new GameObject[lines]);
		Set(excerpt, "Background", background);
		Set(excerpt, "NarrationAudioSource", Player.audio);
		Set(excerpt, "MusicSource", Music());
		Set(excerpt, "NarrationAudioClip", englishVoice);
		return excerpt;
	}

	static string Line (Type excerpt, int line)
	{
		string method = "getNarration" + excerpt.Name.Substring("NarrationExcerpt".Length) + "_Line" + line.ToString("00");
		return (string)typeof(Localization).GetMethod(method).Invoke(null, null);
	}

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
		Assert.Equal(0.1f, excerpt.MusicSource.volume, 1);
		Assert.InRange(excerpt.Text[0].guiText.material.color.a, 0.001f, 0.6f);
		Assert.Equal(0f, excerpt.Text[1].guiText.material.color.a);
		Assert.Equal(0.035f, excerpt.Background.guiTexture.color.a, 3);
		Host.Run(1.7f);
		Assert.Equal(0.638f, excerpt.MusicSource.volume, 3);
		Assert.Equal(0.8f, sea.volume);
		GameObject firstLine = excerpt.Text[0];
		Host.Run(3f);
		Assert.True(excerpt == null);
		Assert.Null(voice.clip);
		Assert.Equal(new Color(1f, 1f, 0f, 0.65f), firstLine.guiText.material.color);
		Assert.Contains(Line(typeof(NarrationExcerpt02), 1), Host.ScreenTexts());
	}

	// In English the scene's clip plays; every line fades in to yellow in turn, fades out after
	// FadeOutTime and destroys itself; the excerpt goes when the voice is over (01, which has none,
	// when its background has faded).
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
			running = Math.Max(running, Engine.Coroutines.Count(c => ReferenceEquals(c.owner, excerpt)));
			return excerpt == null;
		}, 60f);
		Assert.InRange(running, 1, 4);
		Assert.True(excerpt == null);
		Assert.All(peak, a => Assert.Equal(0.65f, a));
		Assert.All(text, t => Assert.True(t == null));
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
		Assert.Equal(width, ((GameObject)Get(excerpt, "Background")).guiTexture.pixelInset.width);
		Host.Run(6.2f);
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
		Host.Run(4.4f);
		Assert.False(trigger == null);
		Host.Run(0.2f);
		Assert.True(trigger == null);
	}
}
