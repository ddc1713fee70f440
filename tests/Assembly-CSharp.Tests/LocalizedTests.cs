/*
 * Checks that game scripts replace English art, voice clips and text with the resources of the
 * language set in global data. Each test picks a language, then loads a scene or builds props and
 * steps the host once so the scripts run. It then compares textures, clips or strings with
 * resources loaded by path, or with names. Props gives every prop an English baseline, so a test
 * can tell whether a script replaced it. The Localization tests call the lookup methods directly
 * after choosing.
 */
using System;
using UnityEngine;
using Xunit;

// Localized art, voice and text, in the language chosen on the settings screen.
public class LocalizedTests : GameTest
{
	// As the settings screen's LANGUAGE confirmation sets it.
	static void Choose (Language language)
	{
		// The enum is cast back from the stored index, so both fields hold the same language.
		GlobalData.Instance.LanguageIndex = (int)language;
		GlobalData.Instance.Language = (Language)GlobalData.Instance.LanguageIndex;
	}

	/// <summary>
	/// A bare name is looked up in the German resource folder. A name that contains a slash is
	/// taken as a full path, as the compass clockface is.
	/// </summary>
	static Texture German (string name) { return (Texture)Resources.Load(name.Contains("/") ? name : "German/" + name); }

	// Island props with the given scripts, each with its English picture on a GUITexture and on three materials, and an English voice.
	static GameObject[] Props (params Type[] scripts)
	{
		// The array is created outside the island callback so the callback can fill it and the
		// caller receives the props.
		GameObject[] props = new GameObject[scripts.Length];
		LoadIsland(() => {
			for (int i = 0; i < scripts.Length; i++) {
				props[i] = new GameObject(scripts[i].Name);
				// There are three materials so the tests can check slots 0, 1 and 2 by index.
				Material[] materials = { Host.Material("front"), Host.Material("side"), Host.Material("back") };
				// Every slot starts out English. A German texture found there afterwards can only
				// have come from the script.
				foreach (Material m in materials) m.mainTexture = Host.Texture("English");
				props[i].AddComponent<MeshRenderer>().materials = materials;
				props[i].AddComponent<GUITexture>().texture = Host.Texture("English");
				props[i].AddComponent<AudioSource>().clip = Host.Clip("ENGLISH_VO", 1f);
				// The script is added last, after the renderer, GUITexture and audio source
				// already exist on the object.
				props[i].AddComponent(scripts[i]);
			}
		});
		return props;
	}

	[Fact]
	public void TheCheckpointPhotosAndStoryPagesShowTheirGermanPictures ()
	{
		Choose(Language.GERMAN);
		LoadLevel("Checkpoints");
		// One step lets the scene's scripts apply the chosen language before anything is checked.
		Host.Step();
		// Each row pairs a scene object's name with the German picture it should show.
		string[,] photos = {
			{ "CheckpointBacking", "Checkpoint_Menu_1080" }, { "Checkpoint_Prologue_StartingPoint", "Checkpoint_Prologue_StartingPoint" },
			{ "Checkpoint_1", "Checkpoint_Prologue_WalkingStick" }, { "Checkpoint_2", "Checkpoint_Prologue_WoodShed_2" },
			{ "Checkpoint_3", "Checkpoint_Prologue_OldGenerator_3" }, { "Checkpoint_4", "Checkpoint_Prologue_Sundial_4" },
			{ "Checkpoint_5", "Checkpoint_Prologue_Spinners_5" }, { "Checkpoint_6", "Checkpoint_Prologue_LoweringBridge_6" },
			{ "Checkpoint_7", "Checkpoint_FishermansBeach_MechanicalGate_7" }, { "Checkpoint_8", "Checkpoint_FishermansBeach_CaveDoor_8" },
			{ "Checkpoint_9", "Checkpoint_MulligansSlope_Generator2_9" }, { "Checkpoint_10", "Checkpoint_MulligansSlope_PuzzleGates_10" },
			{ "Checkpoint_11", "Checkpoint_MulligansSlope_Cadaver_11" }, { "Checkpoint_12", "Checkpoint_OSullivansStrand_TriPuzzle_12" },
			{ "Checkpoint_13", "Checkpoint_TheCaves_Cave_13" }, { "Checkpoint_14", "Checkpoint_BlindFoxsTongue_CogPuzzle_14" },
			{ "Checkpoint_15", "Checkpoint_McKennasDock_HeatPuzzle_15" }, { "Checkpoint_16", "Checkpoint_BrennansFolly_Semaphore_16" } };
		for (int i = 0; i < photos.GetLength(0); i++)
			Assert.Same(German(photos[i, 1]), GameObject.Find(photos[i, 0]).guiTexture.texture);

		GameObject[] pages = Props(typeof(TrueStory_StartPopulator), typeof(ConcludingInLiberationPopulator), typeof(DearRachelLetterPopulator),
			typeof(MySonIsDead1Populator), typeof(MySonIsDead2Populator), typeof(CheckPointReached));
		// The step runs the populators that were just added, so their pictures are set before the
		// loop checks them.
		Host.Step();
		string[] pictures = { "TrueStory", "ConcludingInLiberation", "DearRachelLetter", "MySonIsDead1", "MySonIsDead2", "CheckpointReached" };
		for (int i = 0; i < pages.Length; i++)
			Assert.Same(German(pictures[i]), pages[i].guiTexture.texture);
	}

	[Fact]
	public void TheIslandSignsTipsAndPostcardsWearTheirGermanTextures ()
	{
		Choose(Language.GERMAN);
		GameObject[] props = Props(typeof(BrennansFollyPopulator), typeof(BrennansFollyTip), typeof(Tip1_ExploreTheEnviro), typeof(Tip2_InteractWithItems),
			typeof(Tip3_WoodShedKeys), typeof(Tip4_Inventory), typeof(Tip5_Electricity), typeof(Tip4_Localised), typeof(Tip6_Localised),
			typeof(SemaphorePopulator), typeof(TriPuzzleTipChalkboard), typeof(CogPuzzleTip), typeof(HeatFanTip), typeof(DEMO_StorageNote),
			typeof(FishermansHintBoxPopulator), typeof(CompassLocalisation), typeof(PostcardPopulator));
		// Index 16 is the PostcardPopulator, the last script listed. Its number is set before the
		// step, so it picks the picture of postcard 4.
		props[16].GetComponent<PostcardPopulator>().PostcardNo = 4;
		Host.Step();
		string[] textures = { "BrennansFolly", "BrennansFollyHintDIFF", "Tip1", "Tip2", "Tip3", "Tip4", "Tip5", "Tip4", "Tip6_Compass",
			"Semaphore", "ChalkBoard_TRI", "CogPuzzle_Text", "HeatFanText", "Demo_Paper", "Bridge_Hint_Papers", "Compass/German/Compass_Clockface", "Postcard4_Back" };
		// These are per-prop material slots into front, side and back. For example,
		// BrennansFollyPopulator is checked on slot 1 and SemaphorePopulator on slot 2. Tip4 and
		// Tip4_Localised both expect the Tip4 texture.
		int[] slots = { 1, 1, 0, 0, 0, 0, 0, 0, 0, 2, 1, 2, 0, 0, 0, 0, 0 };
		for (int i = 0; i < props.Length; i++)
			Assert.Same(German(textures[i]), props[i].renderer.materials[slots[i]].mainTexture);
	}

	[Fact]
	public void TheSettingsAndStatisticsTitlesAreTheRussianOnesOfTheScene ()
	{
		Choose(Language.RUSSIAN);
		LoadLevel("Settings");
		Host.Step();
		// The title is compared by texture name, not against a loaded resource.
		Assert.Equal("SettingsTextRussian", GameObject.Find("SettingsTex").guiTexture.texture.name);
		LoadLevel("Statistics");
		Host.Step();
		Assert.Equal("StatisticsTextRussian", GameObject.Find("StatisticsTex").guiTexture.texture.name);
	}

	[Fact]
	public void TheVoiceClipsAreTheGermanRecordings ()
	{
		Choose(Language.GERMAN);
		GameObject[] voices = Props(typeof(DearRachelVOPopulator), typeof(MySonIsDeadVOPopulator));
		Host.Step();
		Assert.Same(Resources.Load("German/GERMAN_VO11"), voices[0].audio.clip);
		// The populator's own clip field must hold the same clip that it put on the audio source.
		Assert.Same(voices[0].audio.clip, voices[0].GetComponent<DearRachelVOPopulator>().NarrationAudioClip);
		Assert.Same(Resources.Load("German/GERMAN_VO12"), voices[1].audio.clip);
	}

	[Theory]
	[InlineData(Language.ENGLISH)]
	[InlineData(Language.SPANISH)]
	public void WhereThereIsNoTranslationTheScenesEnglishArtAndVoiceStay (Language language)
	{
		Choose(language);
		GameObject[] props = Props(typeof(Tip4_Localised), typeof(Tip6_Localised), typeof(TrueStory_StartPopulator), typeof(Tip1_ExploreTheEnviro), typeof(DearRachelVOPopulator));
		Host.Step();
		// Tip4_Localised and Tip6_Localised keep the English texture in both English and Spanish.
		Assert.Equal("English", props[0].renderer.material.mainTexture?.name);
		Assert.Equal("English", props[1].renderer.material.mainTexture?.name);
		// The other three props keep English only when English is chosen, so in Spanish their art
		// or voice must change.
		bool english = language == Language.ENGLISH;
		Assert.Equal(english, props[2].guiTexture.texture.name == "English");
		Assert.Equal(english, props[3].renderer.material.mainTexture.name == "English");
		Assert.Equal(english, props[4].audio.clip.name == "ENGLISH_VO");
	}

	[Theory]
	[InlineData(Language.RUSSIAN)]
	[InlineData(Language.BRAZILIAN_PORTUGUESE)]
	public void OnlyRussianHasItsMorseCodeSheetAndOnlyBrazilianItsMorseTip (Language language)
	{
		Choose(language);
		GameObject[] props = Props(typeof(MorseCodePopulator), typeof(MorseCodeTip_Brazil));
		Host.Step();
		bool russian = language == Language.RUSSIAN;
		Assert.Equal(russian, props[0].renderer.material.mainTexture == Resources.Load("Russian/MorseCode_Diff"));
		// Unity's overloaded equality reports a destroyed object as null. In Russian the Brazilian
		// tip object is expected to be gone, and in Brazilian Portuguese it must remain.
		Assert.Equal(russian, props[1] == null);
	}

	[Fact]
	public void InGermanTheLidsAreDescribedInGerman ()
	{
		Choose(Language.GERMAN);
		Assert.Equal("Ein Holzdeckel", Localization.getPuzzle_CogPuzzle_Lid());
		Assert.Equal("Ein Holzdeckel mit Glasfront", Localization.getPuzzle_Semaphore_GlassLid());
		// Switching back gives English text, so the lookup follows the current language on each
		// call.
		Choose(Language.ENGLISH);
		Assert.Equal("A glass-fronted wooden lid", Localization.getPuzzle_Semaphore_GlassLid());
	}

	[Fact]
	public void ANarrationLineIsInTheChosenLanguage ()
	{
		// Before any language is chosen, the narration line comes back in English.
		Assert.Equal("on me. I can feel myself teetering on the", Localization.getNarration03_Line09());
		Choose(Language.SPANISH);
		Assert.Equal("atrapando a mí. Puedo sentirme titubear al", Localization.getNarration03_Line09());
	}

	[Theory]
	[InlineData(Language.ENGLISH, "thanks for the superb voice acting")]
	[InlineData(Language.FRENCH, "un grand merci pour la superbe interprétation des voix")]
	[InlineData(Language.GERMAN, "Danke für die tolle Sprachausgabe")]
	[InlineData(Language.SPANISH, "Gracias por las exquisitas interpretaciones")]
	[InlineData(Language.BRAZILIAN_PORTUGUESE, "Obrigado pelo belíssimo trabalho de dublagem")]
	[InlineData(Language.POLISH, "Podziękowania za wspaniałą grę aktorską")]
	[InlineData(Language.RUSSIAN, "Спасибо за прекрасную актерскую работу")]
	public void TheCreditsThankTheVoiceActorInTheChosenLanguage (Language language, string thanks)
	{
		Choose(language);
		LoadLevel("Acknowledgements");
		Host.Step();
		// The newlines on both sides require the thanks to sit on a line of its own in the credits
		// text.
		Assert.Contains("\nAlan Brock, " + thanks + "\n", GameObject.Find("Thank Yous").guiText.text);
		// This line must appear in the credits in every language tested.
		Assert.Contains("Head of QA", GameObject.Find("Thank Yous").guiText.text);
	}
}
