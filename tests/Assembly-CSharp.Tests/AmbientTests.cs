using UnityEngine;
using Xunit;

public class AmbientTests : GameTest
{
	[Fact]
	public void LightFlasherIsOnForTimeOnThenOffForTimeOff ()
	{
		GameObject lamp = new GameObject("Lamp");
		lamp.AddComponent<Light>();
		LightFlasher flasher = null;
		Host.Build(() => {
			flasher = lamp.AddComponent<LightFlasher>();
			flasher.TimeOn = 1;
			flasher.TimeOff = 2;
		});
		Host.Step();
		Assert.True(lamp.light.enabled);
		Host.Run(0.9f);
		Assert.True(lamp.light.enabled);
		Host.Run(0.2f);
		Assert.False(lamp.light.enabled);
		Host.Run(1.7f);
		Assert.False(lamp.light.enabled);
		Host.Run(0.3f);
		Assert.True(lamp.light.enabled);
	}

	[Fact]
	public void LightFlickerKeepsTheIntensityBetweenLowAndHighAndLowFlickerCapsIt ()
	{
		Light light = Add<Light>("Flicker");
		LightFlicker flicker = light.gameObject.AddComponent<LightFlicker>();
		flicker.LowIntensity = 0.3f;
		flicker.HighIntensity = 0.9f;
		flicker.FlickerTime = 0.0;
		bool sawHigh = false;
		for (int i = 0; i < 50; i++) {
			Host.Step();
			Assert.InRange(light.intensity, 0.3f, 0.9f);
			sawHigh |= light.intensity > 0.5f;
		}
		Assert.True(sawHigh);
		flicker.LowFlicker = true;
		for (int i = 0; i < 50; i++) {
			Host.Step();
			Assert.True(light.intensity <= 0.5f);
		}
	}
}
