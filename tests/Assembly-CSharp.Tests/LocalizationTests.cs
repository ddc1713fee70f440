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
}
