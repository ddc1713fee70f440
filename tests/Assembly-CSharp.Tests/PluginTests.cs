using System.Collections;
using UnityEngine;
using Xunit;

// Game scripts whose job rests on iTween's tweens ending where they were asked to.
public class PluginTests : GameTest
{
	[Fact]
	public void FadeGuiTextureFadesItAndItsChildrenInToTheOpacityThenOutThenGoes ()
	{
		GameObject hint = new GameObject("Hint");
		GUITexture texture = hint.AddComponent<GUITexture>();
		texture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
		GameObject caption = new GameObject("Caption");
		caption.transform.parent = hint.transform;
		GUIText text = caption.AddComponent<GUIText>();
		text.material.color = new Color(1, 1, 1, 0);
		hint.AddComponent<FadeGuiTexture>();
		Host.Run(0.62f);
		Assert.InRange(texture.color.a, 0.2f, 0.3f);
		Host.Run(0.7f);
		Assert.Equal(0.5f, texture.color.a);
		Assert.Equal(0.5f, text.material.color.a);
		Assert.Equal(1f, text.material.color.r);
		Host.Run(2.5f);
		Assert.Equal(0f, texture.color.a);
		Assert.Equal(0f, text.material.color.a);
		Assert.False(hint == null);
		Host.Run(1.2f);
		Assert.True(hint == null);
	}
}
