using UnityEngine;
using Xunit;

public class LocalizationTests : GameTest
{
	[Theory]
	[InlineData(Language.ENGLISH, "A wooden lid")]
	[InlineData(Language.GERMAN, "Ein Holzdeckel")]
	public void AnItemIsDescribedInTheChosenLanguage (Language language, string description)
	{
		GlobalData.Instance.Language = language;
		Item lid = null;
		Host.Build(() => lid = new GameObject("CogPuzzle_Door").AddComponent<Item>());
		Host.Step();
		Assert.Equal(description, lid.LongDescEnglish);
	}

	[Fact]
	public void ANarrationLineIsInTheChosenLanguage ()
	{
		Assert.Equal("on me. I can feel myself teetering on the", Localization.getNarration03_Line09());
		GlobalData.Instance.Language = Language.SPANISH;
		Assert.Equal("atrapando a mí. Puedo sentirme titubear al", Localization.getNarration03_Line09());
	}

	[Fact]
	public void TheLocalizedArtAndVoiceLoadFromResources ()
	{
		GlobalData.Instance.Language = Language.POLISH;
		GameObject compass = new GameObject("Compass");
		compass.AddComponent<MeshRenderer>();
		compass.AddComponent<CompassLocalisation>();
		AudioSource voice = Add<AudioSource>("DearRachelVO");
		voice.gameObject.AddComponent<DearRachelVOPopulator>();
		Host.Step();
		Assert.Equal("Compass_Clockface", compass.renderer.material.mainTexture.name);
		Assert.Equal("POLISH_VO11", voice.clip.name);
		Assert.Equal(1f, voice.clip.length, 3);
	}
}
