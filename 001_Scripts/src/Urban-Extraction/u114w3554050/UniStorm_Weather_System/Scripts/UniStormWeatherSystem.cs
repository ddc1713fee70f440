/*
 * Runs a day/night cycle and a weather state machine for a scene each frame. Update first calls
 * WeatherForecaster, then moves a fractional day clock, derives hour, minute, day, month and year
 * counters, turns the sun, picks a moon material and blends ambient, background, sun, fog and
 * sun-shaft colors across bands of the mirrored timeOfDay value. WeatherForecaster reads
 * weatherForecaster and steps private fields such as fade, stormClouds, minRainIntensity and time
 * a little toward that state's targets each frame. It pushes them into cloud materials, particle
 * emitters, the camera's GlobalFog and SunShafts, audio volumes, a wind zone and flags on other
 * scripts. Those fields persist between frames, so when Update rerolls the state at random, the
 * new state blends on from wherever the old one stopped.
 */
using System;
using UnityEngine;

[Serializable]
public class UniStormWeatherSystem : MonoBehaviour
{
	/// <summary>
	/// Sets starting values for a new component: fog density ceiling, rain and mist emission
	/// ceilings for light rain and storm, and the rain and wind volume ceilings. Serialized
	/// inspector values replace them once the component is loaded.
	/// </summary>
	public UniStormWeatherSystem()
	{
		myFogDensity = 0.01f;
		maxLightRainIntensity = 400f;
		maxLightRainMistCloudsIntensity = 4f;
		maxStormRainIntensity = 1000f;
		maxStormMistCloudsIntensity = 15f;
		maxRainVolume = 0.4f;
		maxWindVolume = 0.6f;
	}
	
	public virtual void Start () {
	}
	
	/// <summary>
	/// Per-frame driver. The order matters: the weather step runs on last frame's clock, the
	/// counters are read from Hour before Hour is recomputed, and the return on an empty moonPhases
	/// array cuts off everything after it.
	/// </summary>
	public virtual void Update () {
		// The weather blend runs before the clock, so it always sees the state chosen on an
		// earlier frame; a reroll made further down takes effect next frame.
		WeatherForecaster();
		// Odds of a weather change scale with day length: dayLength 10 gives weatherOdds 280, so
		// random falls in 0..279 and random2 in 1..279.
		weatherOdds = (int)(dayLength * 28f);
		// The state is rerolled only when the two draws match. With weatherOdds 280, each of the
		// 279 shared values matches with chance 1/(280·279), so the chance per frame is about
		// 1/280.
		random = UnityEngine.Random.Range(0, weatherOdds);
		random2 = UnityEngine.Random.Range(1, weatherOdds);
		// hourCounter and minuteCounter come from Hour as set on the previous frame. For Hour
		// 13.5, the minute source is 810, which the check further down folds to 30.
		hourCounter = (int)Hour;
		minuteCounterCalculator = Hour * 60f;
		minuteCounter = (int)minuteCounterCalculator;
		sunRotate = minuteCounter;
		// Picks a scroll speed from inclusive bands of dayLength. Longer days scroll the cloud and
		// star textures more slowly, from 0.7 units per second for days of 0 to 9 seconds down to
		// 0.007 for 40 and above.
		if (!(dayLength < 0f) && !(dayLength > 9f))
		{
			cloudSpeedY = 0.7f;
			float starSpeed = 0.7f;
			float cloudOffset = Time.time * cloudSpeedY;
			float starOffset = Time.time * starSpeed;
			// These offsets go on sharedMaterial, so they move every renderer that uses the same
			// material. The clouds scroll along v and the star sphere along u.
			heavyClouds.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds1.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds2.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds3.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds4.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds5.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			starSphere.renderer.sharedMaterial.mainTextureOffset = new Vector2(starOffset, 0);
		}
		if (!(dayLength < 10f) && !(dayLength > 19f))
		{
			cloudSpeedY = 0.4f;
			float starSpeed = 0.4f;
			float cloudOffset = Time.time * cloudSpeedY;
			float starOffset = Time.time * starSpeed;
			heavyClouds.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds1.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds2.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds3.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds4.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds5.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			starSphere.renderer.sharedMaterial.mainTextureOffset = new Vector2(starOffset, 0);
		}
		if (!(dayLength < 20f) && !(dayLength > 29f))
		{
			cloudSpeedY = 0.09f;
			float starSpeed = 0.09f;
			float cloudOffset = Time.time * cloudSpeedY;
			float starOffset = Time.time * starSpeed;
			heavyClouds.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds1.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds2.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds3.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds4.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds5.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			starSphere.renderer.sharedMaterial.mainTextureOffset = new Vector2(starOffset, 0);
		}
		if (!(dayLength < 30f) && !(dayLength > 39f))
		{
			cloudSpeedY = 0.04f;
			float starSpeed = 0.04f;
			float cloudOffset = Time.time * cloudSpeedY;
			float starOffset = Time.time * starSpeed;
			heavyClouds.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds1.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds2.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds3.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds4.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds5.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			starSphere.renderer.sharedMaterial.mainTextureOffset = new Vector2(starOffset, 0);
		}
		if (!(dayLength < 40f))
		{
			cloudSpeedY = 0.007f;
			float starSpeed = 0.007f;
			float cloudOffset = Time.time * cloudSpeedY;
			float starOffset = Time.time * starSpeed;
			heavyClouds.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds1.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds2.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds3.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds4.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			lightClouds5.renderer.sharedMaterial.mainTextureOffset = new Vector2(0, cloudOffset);
			// Only the slowest band also sets a fixed v offset of 0.02 on the star texture.
			starSphere.renderer.sharedMaterial.mainTextureOffset = new Vector2(starOffset, 0.02f);
		}
		// A month is 30 days. This check runs before the hour rollover below, so the month ticks
		// one frame after dayCounter reaches 30.
		if (dayCounter >= 30)
		{
			dayCounter %= 30;
			monthCounter++;
		}
		// At the end of a day the clock fraction, the mirrored value and Hour all go back to 0
		// together. The sun angle and the color bands then restart from midnight.
		if (!(Hour < 24f))
		{
			startTime = 0f;
			calculate2 = 0f;
			Hour = 0f;
			dayCounter++;
		}
		// With no moon materials assigned, Update stops here: the clock, sun rotation, sky colors
		// and weather reroll below do not advance.
		if (moonPhases.Length == 0)
		{
			return;
		}
		// Phase index is the number of whole days since start plus an offset, wrapped by the array
		// length. For dayLength 20, Time.time 70 and offset 0, 3.5 truncates to 3, and with 8
		// materials the index is 3.
		int moonPhase = (int)(Time.time / dayLength + moonPhaseChangeTime);
		moonPhase %= moonPhases.Length;
		moonObject.renderer.sharedMaterial = moonPhases[moonPhase];
		// Picks an integer state from 1 to 8. The int overload excludes 9, so state 9 in
		// WeatherForecaster is reached only if weatherForecaster is set from outside.
		if (random == random2)
		{
			weatherForecaster = UnityEngine.Random.Range(1, 9);
		}
		// Turns the sun about the x axis by the day fraction. startTime 0 gives -90°, 0.25 gives
		// 0° and 0.5 gives 90°, one full turn per day.
		sun.transform.rotation = Quaternion.AngleAxis(startTime * 360f - 90f, Vector3.right);
		// Folds total minutes into minutes within the hour. For example, 810 % 60 = 30.
		if (minuteCounter >= 60)
		{
			minuteCounter = (int)(minuteCounterCalculator % 60f);
		}
		// Twelve 30-day months make a year, and the month counter wraps to 0.
		if (monthCounter >= 12)
		{
			monthCounter %= 12;
			yearCounter++;
		}
		// Hour and timeOfDay are taken from startTime and calculate2 before those advance, so both
		// lag the clock by one frame.
		Hour = startTime * 24f;
		timeOfDay = calculate2 * 24f;
		// A full day, startTime going from 0 to 1, lasts dayLength seconds of scaled game time.
		startTime += Time.deltaTime / dayLength;
		// Sun intensities follow the mirrored day value. At noon, calculate2 is 0.5, which gives
		// 1.2 for the sun and 0.45 for the cloudy sun. The sun reaches 0 at calculate2 0.1, which
		// is Hour 2.4 or 21.6.
		sun.intensity = (calculate2 - 0.1f) * 3f;
		sunCloudy.intensity = (calculate2 - 0.35f) * 3f;
		// calculate2 rises from 0 to 0.5 until noon and then falls back, so timeOfDay runs 0→12→0.
		// Each color band below therefore plays once in the morning and once, reversed, in the
		// evening.
		if (!(startTime >= 0.5f))
		{
			calculate2 = startTime;
		}
		if (!(startTime <= 0.5f))
		{
			calculate2 = 1f - startTime;
		}
		// Below timeOfDay 4 the night colors apply and stars show at full strength. The tint uses
		// fadeStars from before it is set to 1, so the first night frame may still be dim.
		if (!(timeOfDay >= 4f))
		{
			RenderSettings.ambientLight = NightAmbientLight;
			cameraThing.camera.backgroundColor = Color.Lerp(backgroundNightColor, backgroundNightColor, timeOfDay / 2f - 2f);
			sun.color = Color.Lerp(SunNight, SunNight, timeOfDay / 2f - 2f);
			starSphere.renderer.sharedMaterial.SetColor("_TintColor", starBrightness * fadeStars);
			// cameraThing must carry GlobalFog and SunShafts components; the casts and field
			// writes here and below rely on them.
			fogScript = (GlobalFog)cameraThing.camera.GetComponent(typeof(GlobalFog));
			fogScript.globalFogColor = Color.Lerp(stormyFogColorNight, stormyFogColorNight, timeOfDay / 2f - 2f);
			fadeStars = 1f;
		}
		// Band 4 to 6 blends night into dusk. The blend factor timeOfDay/2 - 2 maps 4→0 and 6→1,
		// so 5 gives 0.5. Color.Lerp clamps the factor to 0..1.
		if (!(timeOfDay <= 4f) && !(timeOfDay >= 6f))
		{
			RenderSettings.ambientLight = Color.Lerp(NightAmbientLight, DuskAmbientLight, timeOfDay / 2f - 2f);
			cameraThing.camera.backgroundColor = Color.Lerp(backgroundNightColor, backgroundDuskColor, timeOfDay / 2f - 2f);
			sun.color = Color.Lerp(SunNight, SunDusk, timeOfDay / 2f - 2f);
			fogScript = (GlobalFog)cameraThing.camera.GetComponent(typeof(GlobalFog));
			fogScript.globalFogColor = Color.Lerp(stormyFogColorNight, stormyFogColorDuskDawn, timeOfDay / 2f - 2f);
			sunShaftScript = (SunShafts)cameraThing.camera.GetComponent(typeof(SunShafts));
			sunShaftScript.sunColor = Color.Lerp(MorningAtmosphericLight, DuskAtmosphericLight, timeOfDay / 2f - 2f);
			// Stars brighten at 0.14 per second, so they go from 0 to full in about 7 seconds,
			// capped at 1.
			fadeStars += Time.deltaTime * 0.14f;
			starSphere.renderer.sharedMaterial.SetColor("_TintColor", starBrightness * fadeStars);
			if (!(fadeStars < 1f))
			{
				fadeStars = 1f;
			}
		}
		// Band 6 to 8 blends dusk into morning, with timeOfDay/2 - 3 mapping 6→0 and 8→1. Stars
		// fade out at 0.17 per second, about 6 seconds from full, and stop at 0.
		if (!(timeOfDay <= 6f) && !(timeOfDay >= 8f))
		{
			RenderSettings.ambientLight = Color.Lerp(DuskAmbientLight, MorningAmbientLight, timeOfDay / 2f - 3f);
			cameraThing.camera.backgroundColor = Color.Lerp(backgroundDuskColor, backgroundMorningColor, timeOfDay / 2f - 3f);
			sun.color = Color.Lerp(SunDusk, SunMorning, timeOfDay / 2f - 3f);
			fogScript = (GlobalFog)cameraThing.camera.GetComponent(typeof(GlobalFog));
			fogScript.globalFogColor = Color.Lerp(stormyFogColorDuskDawn, stormyFogColorDuskDawn, timeOfDay / 2f - 3f);
			sunShaftScript = (SunShafts)cameraThing.camera.GetComponent(typeof(SunShafts));
			sunShaftScript.sunColor = Color.Lerp(DuskAtmosphericLight, MorningAtmosphericLight, timeOfDay / 2f - 3f);
			fadeStars -= Time.deltaTime * 0.17f;
			starSphere.renderer.sharedMaterial.SetColor("_TintColor", starBrightness * fadeStars);
			if (!(fadeStars > 0f))
			{
				fadeStars = 0f;
			}
		}
		// Band 8 to 10 blends morning into midday and turns stars off. No band covers timeOfDay
		// above 10, so the colors set at the edge of this band hold until the evening pass comes
		// back below 10.
		if (!(timeOfDay <= 8f) && !(timeOfDay >= 10f))
		{
			RenderSettings.ambientLight = Color.Lerp(MorningAmbientLight, MiddayAmbientLight, timeOfDay / 2f - 4f);
			cameraThing.camera.backgroundColor = Color.Lerp(backgroundMorningColor, backgroundMiddayColor, timeOfDay / 2f - 4f);
			sun.color = Color.Lerp(SunMorning, SunDay, timeOfDay / 2f - 4f);
			starSphere.renderer.sharedMaterial.SetColor("_TintColor", starBrightness * fadeStars);
			fogScript = (GlobalFog)cameraThing.camera.GetComponent(typeof(GlobalFog));
			fogScript.globalFogColor = Color.Lerp(stormyFogColorDuskDawn, stormyFogColor, timeOfDay / 2f - 4f);
			sunShaftScript = (SunShafts)cameraThing.camera.GetComponent(typeof(SunShafts));
			sunShaftScript.sunColor = Color.Lerp(MorningAtmosphericLight, MiddayAtmosphericLight, timeOfDay / 2f - 4f);
			fadeStars = 0f;
		}
	}
	
	/// <summary>
	/// Blends the scene toward the current weatherForecaster state. Each branch nudges the shared
	/// fade values by fixed steps, clamps them, then applies them to clouds, emitters, fog, sun
	/// shafts, sounds and the wind zone. Only the branch matching the current state runs. Branches
	/// that share an outcome differ in rates, caps and side effects.
	/// </summary>
	public virtual void WeatherForecaster()
	{
		// State 3 builds the heaviest weather: clouds and lightning clouds fade in, rain and mist
		// emission climb toward the storm ceilings, fog thickens, and the extra UniStorm component
		// is switched on.
		if (weatherForecaster == 3)
		{
			DrippingRainParticlesScript.EnableDrippingParticles = true;
			fade += Time.deltaTime * 0.04f;
			fadeStormClouds += Time.deltaTime * 0.04f;
			time += Time.deltaTime * 0.0014f;
			windControlUp += 1f;
			sunShaftFade -= Time.deltaTime * 0.14f;
			// Rain and mist steps are per frame, not scaled by time. Reaching the 1000 rain
			// ceiling at 0.5 per frame takes 2000 frames, about 33 seconds at 60 fps but longer at
			// lower frame rates.
			minRainIntensity += 0.5f;
			minFogIntensity += 0.008f;
			stormClouds += Time.deltaTime * 0.011f;
			// The wind zone is switched on and turned at 3° per second once rain emission reaches
			// 1, and its yaw is stopped at 180°.
			if (!(minRainIntensity < 1f))
			{
				windZone.transform.Rotate(Vector3.up * Time.deltaTime * 3f);
				windZone.gameObject.SetActive(true);
			}
			if (!(windZone.transform.eulerAngles.y < 180f))
			{
				Vector3 windAngles = windZone.transform.eulerAngles;
				windAngles.y = 180f;
				windZone.transform.eulerAngles = windAngles;
			}
			// renderer.material gives this renderer its own material instance, so the alpha change
			// affects only this object. The fade value becomes the heavy-cloud opacity.
			Color heavyCloudsColor = heavyClouds.renderer.material.color;
			heavyCloudsColor.a = fade;
			heavyClouds.renderer.material.color = heavyCloudsColor;
			Color lightningCloudsColor = heavyCloudsLightning.renderer.material.color;
			lightningCloudsColor.a = fadeStormClouds;
			heavyCloudsLightning.renderer.material.color = lightningCloudsColor;
			// The lightning-cloud texture is offset diagonally by stormClouds, which grows 0.011
			// per second up to 0.55, about 50 seconds.
			heavyCloudsLightning.renderer.sharedMaterial.mainTextureOffset = new Vector2(stormClouds, stormClouds);
			// Min and max emission are set to the same value, so the particle rate is exactly the
			// ramped figure.
			rain.particleEmitter.minEmission = minRainIntensity;
			rain.particleEmitter.maxEmission = minRainIntensity;
			mistFog.particleEmitter.minEmission = minFogIntensity;
			mistFog.particleEmitter.maxEmission = minFogIntensity;
			windyLeaves.particleEmitter.minEmission = minFogIntensity;
			windyLeaves.particleEmitter.maxEmission = minFogIntensity;
			fogScript = (GlobalFog)cameraThing.camera.GetComponent(typeof(GlobalFog));
			// Fog grows denser at 9e-5 per second up to myFogDensity, and its start distance moves
			// in at 1 per second down to 50. From the clear-weather floor of 0.004, reaching 0.01
			// takes about 67 seconds.
			fogScript.globalDensity = fogScript.globalDensity + 9E-05f * Time.deltaTime;
			fogScript.startDistance = fogScript.startDistance - 1f * Time.deltaTime;
			if (!(fogScript.globalDensity < myFogDensity))
			{
				fogScript.globalDensity = myFogDensity;
			}
			if (!(fogScript.startDistance > 50f))
			{
				fogScript.startDistance = 50f;
			}
			fogScript.enabled = true;
			sunShaftScript = (SunShafts)cameraThing.camera.GetComponent(typeof(SunShafts));
			sunShaftScript.sunShaftIntensity = sunShaftFade;
			// Sound ramps are skipped while the other script asks for lowered volumes. Otherwise
			// rain and wind rise at 0.01 per second to their caps, so 0 to 0.4 takes 40 seconds.
			if (!AudioSourcesNotNarrationScript.LowerAudioVolumes)
			{
				rainSound.audio.volume = rainSound.audio.volume + Time.deltaTime * 0.01f;
				if (!(rainSound.audio.volume < maxRainVolume))
				{
					rainSound.audio.volume = maxRainVolume;
				}
				windSound.audio.volume = windSound.audio.volume + Time.deltaTime * 0.01f;
				if (!(windSound.audio.volume < maxWindVolume))
				{
					windSound.audio.volume = maxWindVolume;
				}
			}
			// Other scripts read these flags to react to rain and wind.
			ShedDoorScript.IsItRaining = true;
			ShedDoorScript2.IsItRaining = true;
			FlagMovementScript.Windy = true;
			FlagMovementScript2.Windy = true;
			FlagMovementScript3.Windy = true;
			((UniStorm)GetComponent(typeof(UniStorm))).enabled = true;
			if (!(minRainIntensity < maxStormRainIntensity))
			{
				minRainIntensity = maxStormRainIntensity;
			}
			if (!(minFogIntensity < maxStormMistCloudsIntensity))
			{
				minFogIntensity = maxStormMistCloudsIntensity;
			}
			if (!(stormClouds < 0.55f))
			{
				stormClouds = 0.55f;
			}
			// At 40% cloud opacity, about 10 seconds in, the main sun light is swapped for the
			// cloudy one. The rain mist appears once the clouds are fully opaque.
			if (!(fade < 0.4f))
			{
				sun.enabled = false;
				sunCloudy.enabled = true;
			}
			if (!(fade < 1f))
			{
				fade = 1f;
				rainMist.renderer.enabled = true;
			}
			if (!(fadeStormClouds < 1f))
			{
				fadeStormClouds = 1f;
			}
			// Sun shafts fade at 0.14 per second and snap to 0 once at or below 0.1.
			if (!(sunShaftFade > 0.1f))
			{
				sunShaftFade = 0f;
			}
			if (!(time < 1f))
			{
				time = 1f;
			}
			// Days of 0 to 15 seconds skip the gradual cloud fade and jump straight to full
			// opacity.
			if (!(dayLength < 0f) && !(dayLength > 15f))
			{
				fade = 1f;
			}
		}
		// State 2 is lighter rain: the same cloud fade-in, but rain climbs 0.2 per frame to
		// maxLightRainIntensity and mist 0.002 per frame to its light ceiling, both 2000 frames
		// from zero with the defaults. Fog thins instead of thickening.
		if (weatherForecaster == 2)
		{
			fade += Time.deltaTime * 0.04f;
			fadeStormClouds += Time.deltaTime * 0.04f;
			windControl += Time.deltaTime * 0.009f;
			time += Time.deltaTime * 0.14f;
			sunShaftFade -= Time.deltaTime * 0.14f;
			minRainIntensity += 0.2f;
			minFogIntensity += 0.002f;
			stormClouds += Time.deltaTime * 0.011f;
			Color heavyCloudsColor = heavyClouds.renderer.material.color;
			heavyCloudsColor.a = fade;
			heavyClouds.renderer.material.color = heavyCloudsColor;
			Color lightningCloudsColor = heavyCloudsLightning.renderer.material.color;
			lightningCloudsColor.a = fadeStormClouds;
			heavyCloudsLightning.renderer.material.color = lightningCloudsColor;
			heavyCloudsLightning.renderer.sharedMaterial.mainTextureOffset = new Vector2(stormClouds, stormClouds);
			rain.particleEmitter.minEmission = minRainIntensity;
			rain.particleEmitter.maxEmission = minRainIntensity;
			mistFog.particleEmitter.minEmission = minFogIntensity;
			mistFog.particleEmitter.maxEmission = minFogIntensity;
			windyLeaves.particleEmitter.minEmission = minFogIntensity;
			windyLeaves.particleEmitter.maxEmission = minFogIntensity;
			sunShaftScript = (SunShafts)cameraThing.camera.GetComponent(typeof(SunShafts));
			sunShaftScript.sunShaftIntensity = sunShaftFade;
			fogScript = (GlobalFog)cameraThing.camera.GetComponent(typeof(GlobalFog));
			fogScript.enabled = true;
			// Fog density falls 0.0001 per second to a floor of 0.004, and its start distance
			// moves out to 60. The clear states use the same numbers.
			fogScript.globalDensity = fogScript.globalDensity - 0.0001f * Time.deltaTime;
			fogScript.startDistance = fogScript.startDistance + 1f * Time.deltaTime;
			if (!(fogScript.globalDensity > 0.004f))
			{
				fogScript.globalDensity = 0.004f;
			}
			if (!(fogScript.startDistance < 60f))
			{
				fogScript.startDistance = 60f;
			}
			// Unlike state 3, these volume ramps are not gated by the lowered-volume flag.
			rainSound.audio.volume = rainSound.audio.volume + Time.deltaTime * 0.01f;
			if (!(rainSound.audio.volume < maxRainVolume))
			{
				rainSound.audio.volume = maxRainVolume;
			}
			windSound.audio.volume = windSound.audio.volume + Time.deltaTime * 0.01f;
			if (!(windSound.audio.volume < maxWindVolume))
			{
				windSound.audio.volume = maxWindVolume;
			}
			// Once rain is flowing, the wind zone turns back at 3° per second. At a yaw of 10° or
			// less it is held at 1°.
			if (!(minRainIntensity < 1f))
			{
				windZone.transform.Rotate((-Vector3.up) * Time.deltaTime * 3f);
			}
			if (!(windZone.transform.eulerAngles.y > 10f))
			{
				Vector3 windAngles = windZone.transform.eulerAngles;
				windAngles.y = 1f;
				windZone.transform.eulerAngles = windAngles;
			}
			((UniStorm)GetComponent(typeof(UniStorm))).enabled = false;
			if (!(sunShaftFade > 0f))
			{
				sunShaftFade = 0f;
			}
			if (!(stormClouds < 0.55f))
			{
				stormClouds = 0.55f;
			}
			if (!(minRainIntensity < maxLightRainIntensity))
			{
				minRainIntensity = maxLightRainIntensity;
			}
			// When mist reaches its light-rain ceiling, the rain-mist renderer is hidden, so this
			// state shows no rain mist once ramped.
			if (!(minFogIntensity < maxLightRainMistCloudsIntensity))
			{
				minFogIntensity = maxLightRainMistCloudsIntensity;
				rainMist.renderer.enabled = false;
			}
			// The cloudy sun takes over earlier here than in state 3, at 15% cloud opacity.
			if (!(fade < 0.15f))
			{
				sun.enabled = false;
				sunCloudy.enabled = true;
			}
			if (!(fade < 1f))
			{
				fade = 1f;
			}
			if (!(fadeStormClouds < 1f))
			{
				fadeStormClouds = 1f;
			}
			// After the caps, the final checks leave wind volume at 0 whenever it is not negative
			// and hold rain volume at 0.3 at most.
			if (!(windSound.audio.volume < 0f))
			{
				windSound.audio.volume = 0f;
			}
			if (!(rainSound.audio.volume < 0.3f))
			{
				rainSound.audio.volume = 0.3f;
			}
			// The time value climbs 0.14 per second but stops at 0.5 in this state.
			if (!(time < 0.5f))
			{
				time = 0.5f;
			}
			if (!(dayLength < 0f) && !(dayLength > 15f))
			{
				fade = 1f;
			}
		}
		// States 4 and 5 clear the weather while bringing light clouds back. Heavy clouds, storm
		// clouds, rain, mist, sound and fog all wind down, and sun shafts rise.
		if (!(weatherForecaster < 4) && !(weatherForecaster > 5))
		{
			DrippingRainParticlesScript.EnableDrippingParticles = false;
			fade -= Time.deltaTime * 0.04f;
			fadeStormClouds -= Time.deltaTime * 0.04f;
			windControl -= Time.deltaTime;
			time -= Time.deltaTime * 0.14f;
			sunShaftFade += Time.deltaTime * 0.14f;
			// Rain drops 2 per frame, so a full storm ceiling of 1000 clears in 500 frames.
			minRainIntensity -= 2f;
			minFogIntensity -= 0.04f;
			// clearClouds counts down 1 per second. Each light-cloud layer is re-enabled as it
			// passes a threshold: layer 4 at 9, layer 5 at 7, layer 3 at 5, layer 2 at 3, layer 1
			// at 1. From 10, all layers are back after 9 seconds.
			clearClouds -= Time.deltaTime * 1f;
			stormClouds -= Time.deltaTime * 0.011f;
			// Switches off the Light component on this same GameObject; states 3 and 2 leave it
			// unchanged.
			light.enabled = false;
			Color heavyCloudsColor = heavyClouds.renderer.material.color;
			heavyCloudsColor.a = fade;
			heavyClouds.renderer.material.color = heavyCloudsColor;
			Color lightningCloudsColor = heavyCloudsLightning.renderer.material.color;
			lightningCloudsColor.a = fadeStormClouds;
			heavyCloudsLightning.renderer.material.color = lightningCloudsColor;
			heavyCloudsLightning.renderer.sharedMaterial.mainTextureOffset = new Vector2(stormClouds, stormClouds);
			if (!(clearClouds > 1f))
			{
				lightClouds1.renderer.enabled = true;
			}
			if (!(clearClouds > 3f))
			{
				lightClouds2.renderer.enabled = true;
			}
			if (!(clearClouds > 5f))
			{
				lightClouds3.renderer.enabled = true;
			}
			if (!(clearClouds > 7f))
			{
				lightClouds5.renderer.enabled = true;
			}
			if (!(clearClouds > 9f))
			{
				lightClouds4.renderer.enabled = true;
			}
			if (!(clearClouds > 0f))
			{
				clearClouds = 0f;
			}
			rain.particleEmitter.minEmission = minRainIntensity;
			rain.particleEmitter.maxEmission = minRainIntensity;
			mistFog.particleEmitter.minEmission = minFogIntensity;
			mistFog.particleEmitter.maxEmission = minFogIntensity;
			windyLeaves.particleEmitter.minEmission = minFogIntensity;
			windyLeaves.particleEmitter.maxEmission = minFogIntensity;
			fogScript = (GlobalFog)cameraThing.camera.GetComponent(typeof(GlobalFog));
			fogScript.globalDensity = fogScript.globalDensity - 0.0001f * Time.deltaTime;
			fogScript.startDistance = fogScript.startDistance + 1f * Time.deltaTime;
			if (!(fogScript.globalDensity > 0.004f))
			{
				fogScript.globalDensity = 0.004f;
			}
			if (!(fogScript.startDistance < 60f))
			{
				fogScript.startDistance = 60f;
			}
			sunShaftScript = (SunShafts)cameraThing.camera.GetComponent(typeof(SunShafts));
			sunShaftScript.sunShaftIntensity = sunShaftFade;
			if (!AudioSourcesNotNarrationScript.LowerAudioVolumes)
			{
				// Sounds fall 0.04 per second, so 0.4 fades out in 10 seconds. The checks only cap
				// the top.
				rainSound.audio.volume = rainSound.audio.volume - Time.deltaTime * 0.04f;
				if (!(rainSound.audio.volume < maxRainVolume))
				{
					rainSound.audio.volume = maxRainVolume;
				}
				windSound.audio.volume = windSound.audio.volume - Time.deltaTime * 0.04f;
				if (!(windSound.audio.volume < maxWindVolume))
				{
					windSound.audio.volume = maxWindVolume;
				}
			}
			// Clears the rain and wind flags that state 3 set on the door and flag scripts.
			ShedDoorScript.IsItRaining = false;
			ShedDoorScript2.IsItRaining = false;
			FlagMovementScript.Windy = false;
			FlagMovementScript2.Windy = false;
			FlagMovementScript3.Windy = false;
			((UniStorm)GetComponent(typeof(UniStorm))).enabled = false;
			if (!(stormClouds > 0f))
			{
				stormClouds = 0f;
			}
			// When rain is fully stopped, the wind zone is reset to zero yaw and deactivated.
			if (!(minRainIntensity > 0f))
			{
				minRainIntensity = 0f;
				windZone.transform.rotation = Quaternion.AngleAxis(0f, Vector3.up);
				windZone.gameObject.SetActive(false);
				if (!(windZone.transform.eulerAngles.y > 1f))
				{
					Vector3 windAngles = windZone.transform.eulerAngles;
					windAngles.y = 0f;
					windZone.transform.eulerAngles = windAngles;
					windZone.gameObject.SetActive(false);
				}
			}
			// While rain is still flowing, the wind zone turns back at 12° per second and snaps to
			// 0 once its yaw is 1° or less.
			if (!(minRainIntensity < 1f))
			{
				windZone.transform.Rotate((-Vector3.up) * Time.deltaTime * 12f);
				if (!(windZone.transform.eulerAngles.y > 1f))
				{
					Vector3 windAngles = windZone.transform.eulerAngles;
					windAngles.y = 0f;
					windZone.transform.eulerAngles = windAngles;
				}
			}
			if (!(minFogIntensity > 0f))
			{
				minFogIntensity = 0f;
			}
			if (!(fade > 0f))
			{
				fade = 0f;
			}
			if (!(fadeStormClouds > 0f))
			{
				fadeStormClouds = 0f;
			}
			// Rain mist is hidden when the time value has run down to 0, after about 7 seconds
			// from 1 at 0.14 per second.
			if (!(time > 0f))
			{
				time = 0f;
				rainMist.renderer.enabled = false;
			}
			// Sun shafts rise at 0.14 per second to a cap of 2, about 14 seconds from 0. Reaching
			// the cap hands lighting back from the cloudy sun to the main sun.
			if (!(sunShaftFade < 2f))
			{
				sunShaftFade = 2f;
				sun.enabled = true;
				sunCloudy.enabled = false;
			}
			if (!(dayLength < 0f) && !(dayLength > 15f))
			{
				fade = 0f;
			}
		}
		// States 6 to 8 clear the weather and also strip the light clouds. clearClouds counts up 1
		// per second, hiding layer 1 at 1, layer 2 at 3, layer 3 at 5, layer 5 at 7 and layer 4 at
		// 9, then stops at 10. State 4/5 reverses this.
		if (!(weatherForecaster < 6) && !(weatherForecaster > 8))
		{
			fade -= Time.deltaTime * 0.04f;
			fadeStormClouds -= Time.deltaTime * 0.04f;
			windControl += Time.deltaTime * 0.01f;
			time -= Time.deltaTime * 0.14f;
			sunShaftFade += Time.deltaTime * 0.14f;
			minRainIntensity -= 1f;
			minFogIntensity -= 0.04f;
			light.enabled = false;
			stormClouds -= Time.deltaTime * 0.011f;
			clearClouds += Time.deltaTime * 1f;
			Color heavyCloudsColor = heavyClouds.renderer.material.color;
			heavyCloudsColor.a = fade;
			heavyClouds.renderer.material.color = heavyCloudsColor;
			Color lightningCloudsColor = heavyCloudsLightning.renderer.material.color;
			lightningCloudsColor.a = fadeStormClouds;
			heavyCloudsLightning.renderer.material.color = lightningCloudsColor;
			heavyCloudsLightning.renderer.sharedMaterial.mainTextureOffset = new Vector2(stormClouds, stormClouds);
			if (!(clearClouds < 1f))
			{
				lightClouds1.renderer.enabled = false;
			}
			if (!(clearClouds < 3f))
			{
				lightClouds2.renderer.enabled = false;
			}
			if (!(clearClouds < 5f))
			{
				lightClouds3.renderer.enabled = false;
			}
			if (!(clearClouds < 7f))
			{
				lightClouds5.renderer.enabled = false;
			}
			if (!(clearClouds < 9f))
			{
				lightClouds4.renderer.enabled = false;
			}
			if (!(clearClouds < 10f))
			{
				clearClouds = 10f;
			}
			rain.particleEmitter.minEmission = minRainIntensity;
			rain.particleEmitter.maxEmission = minRainIntensity;
			mistFog.particleEmitter.minEmission = minFogIntensity;
			mistFog.particleEmitter.maxEmission = minFogIntensity;
			windyLeaves.particleEmitter.minEmission = minFogIntensity;
			windyLeaves.particleEmitter.maxEmission = minFogIntensity;
			fogScript = (GlobalFog)cameraThing.camera.GetComponent(typeof(GlobalFog));
			fogScript.globalDensity = fogScript.globalDensity - 0.0001f * Time.deltaTime;
			fogScript.startDistance = fogScript.startDistance + 1f * Time.deltaTime;
			if (!(fogScript.globalDensity > 0.004f))
			{
				fogScript.globalDensity = 0.004f;
			}
			if (!(fogScript.startDistance < 60f))
			{
				fogScript.startDistance = 60f;
			}
			sunShaftScript = (SunShafts)cameraThing.camera.GetComponent(typeof(SunShafts));
			sunShaftScript.sunShaftIntensity = sunShaftFade;
			// Sounds fall faster here, 0.07 per second, and are not gated by the lowered-volume
			// flag.
			rainSound.audio.volume = rainSound.audio.volume - Time.deltaTime * 0.07f;
			if (!(rainSound.audio.volume < maxRainVolume))
			{
				rainSound.audio.volume = maxRainVolume;
			}
			windSound.audio.volume = windSound.audio.volume - Time.deltaTime * 0.07f;
			if (!(windSound.audio.volume < maxWindVolume))
			{
				windSound.audio.volume = maxWindVolume;
			}
			((UniStorm)GetComponent(typeof(UniStorm))).enabled = false;
			// The wind zone is reset to zero yaw here but, unlike states 4 and 5, stays active.
			// The inner check then sets its yaw to 1°.
			if (!(minRainIntensity > 0f))
			{
				minRainIntensity = 0f;
				windZone.transform.rotation = Quaternion.AngleAxis(0f, Vector3.up);
				if (!(windZone.transform.eulerAngles.y > 0f))
				{
					Vector3 windAngles = windZone.transform.eulerAngles;
					windAngles.y = 1f;
					windZone.transform.eulerAngles = windAngles;
				}
			}
			if (!(minRainIntensity < 1f))
			{
				windZone.transform.Rotate((-Vector3.up) * Time.deltaTime * 5f);
				if (!(windZone.transform.eulerAngles.y > 1f))
				{
					Vector3 windAngles = windZone.transform.eulerAngles;
					windAngles.y = 0f;
					windZone.transform.eulerAngles = windAngles;
				}
			}
			if (!(minFogIntensity > 0f))
			{
				minFogIntensity = 0f;
			}
			if (!(fadeStormClouds > 0f))
			{
				fadeStormClouds = 0f;
			}
			if (!(stormClouds > 0f))
			{
				stormClouds = 0f;
			}
			if (!(fade > 0f))
			{
				fade = 0f;
			}
			// When the time value reaches 0, the camera fog is switched off and the rain mist is
			// hidden.
			if (!(time > 0f))
			{
				time = 0f;
				fogScript.enabled = false;
				rainMist.renderer.enabled = false;
			}
			if (!(sunShaftFade < 2f))
			{
				sunShaftFade = 2f;
				sun.enabled = true;
				sunCloudy.enabled = false;
			}
			if (!(dayLength < 0f) && !(dayLength > 15f))
			{
				fade = 0f;
			}
		}
		// State 1 is overcast without rain. Heavy clouds fade in, lightning clouds and storm
		// offset fade out, rain and mist wind down, and fog thickens toward myFogDensity like
		// state 3.
		if (weatherForecaster == 1)
		{
			fade += Time.deltaTime * 0.04f;
			fadeStormClouds -= Time.deltaTime * 0.04f;
			windControl += Time.deltaTime * 0.01f;
			time += Time.deltaTime * 0.14f;
			sunShaftFade -= Time.deltaTime * 0.14f;
			minRainIntensity -= 1f;
			minFogIntensity -= 0.04f;
			stormClouds -= Time.deltaTime * 0.011f;
			light.enabled = false;
			Color heavyCloudsColor = heavyClouds.renderer.material.color;
			heavyCloudsColor.a = fade;
			heavyClouds.renderer.material.color = heavyCloudsColor;
			Color lightningCloudsColor = heavyCloudsLightning.renderer.material.color;
			lightningCloudsColor.a = fadeStormClouds;
			heavyCloudsLightning.renderer.material.color = lightningCloudsColor;
			heavyCloudsLightning.renderer.sharedMaterial.mainTextureOffset = new Vector2(stormClouds, stormClouds);
			rain.particleEmitter.minEmission = minRainIntensity;
			rain.particleEmitter.maxEmission = minRainIntensity;
			mistFog.particleEmitter.minEmission = minFogIntensity;
			mistFog.particleEmitter.maxEmission = minFogIntensity;
			windyLeaves.particleEmitter.minEmission = minFogIntensity;
			windyLeaves.particleEmitter.maxEmission = minFogIntensity;
			fogScript = (GlobalFog)cameraThing.camera.GetComponent(typeof(GlobalFog));
			fogScript.globalDensity = fogScript.globalDensity + 9E-05f * Time.deltaTime;
			fogScript.startDistance = fogScript.startDistance - 1f * Time.deltaTime;
			if (!(fogScript.globalDensity < myFogDensity))
			{
				fogScript.globalDensity = myFogDensity;
			}
			if (!(fogScript.startDistance > 50f))
			{
				fogScript.startDistance = 50f;
			}
			sunShaftScript = (SunShafts)cameraThing.camera.GetComponent(typeof(SunShafts));
			sunShaftScript.sunShaftIntensity = sunShaftFade;
			rainSound.audio.volume = rainSound.audio.volume - Time.deltaTime * 0.07f;
			if (!(rainSound.audio.volume < maxRainVolume))
			{
				rainSound.audio.volume = maxRainVolume;
			}
			windSound.audio.volume = windSound.audio.volume - Time.deltaTime * 0.07f;
			if (!(windSound.audio.volume < maxWindVolume))
			{
				windSound.audio.volume = maxWindVolume;
			}
			((UniStorm)GetComponent(typeof(UniStorm))).enabled = false;
			if (!(fadeStormClouds > 0f))
			{
				fadeStormClouds = 0f;
			}
			if (!(stormClouds > 0f))
			{
				stormClouds = 0f;
			}
			if (!(minRainIntensity > 0f))
			{
				minRainIntensity = 0f;
				windZone.transform.rotation = Quaternion.AngleAxis(0f, Vector3.up);
				if (!(windZone.transform.eulerAngles.y > 0f))
				{
					Vector3 windAngles = windZone.transform.eulerAngles;
					windAngles.y = 1f;
					windZone.transform.eulerAngles = windAngles;
				}
			}
			if (!(minRainIntensity < 1f))
			{
				windZone.transform.Rotate((-Vector3.up) * Time.deltaTime * 5f);
				if (!(windZone.transform.eulerAngles.y > 1f))
				{
					Vector3 windAngles = windZone.transform.eulerAngles;
					windAngles.y = 0f;
					windZone.transform.eulerAngles = windAngles;
				}
			}
			// Once mist emission is 0, and again once cloud opacity reaches 0.3 or 0.5, the main
			// sun light is restored instead of the cloudy one.
			if (!(minFogIntensity > 0f))
			{
				minFogIntensity = 0f;
				sun.enabled = true;
				sunCloudy.enabled = false;
			}
			if (!(fade < 0.5f))
			{
				sun.enabled = true;
				sunCloudy.enabled = false;
			}
			if (!(fade < 1f))
			{
				fade = 1f;
			}
			if (!(fade < 0.3f))
			{
				sun.enabled = true;
				sunCloudy.enabled = false;
			}
			// The time value climbs here. When it reaches 1, after about 7 seconds, the camera fog
			// component is switched off and the rain mist hidden, even though the fog density
			// keeps ramping.
			if (!(time < 1f))
			{
				time = 1f;
				fogScript.enabled = false;
				rainMist.renderer.enabled = false;
			}
			if (!(sunShaftFade > 0f))
			{
				sunShaftFade = 0f;
			}
			if (!(dayLength < 0f) && !(dayLength > 15f))
			{
				fade = 1f;
			}
		}
		// State 9 is the same overcast blend as state 1, except that time runs down and the fog
		// component is left on. The reroll in Update does not produce 9.
		if (weatherForecaster == 9)
		{
			windControl += Time.deltaTime * 0.01f;
			fade += Time.deltaTime * 0.04f;
			fadeStormClouds -= Time.deltaTime * 0.04f;
			time -= Time.deltaTime * 0.14f;
			sunShaftFade -= Time.deltaTime * 0.14f;
			minRainIntensity -= 1f;
			minFogIntensity -= 0.04f;
			stormClouds -= Time.deltaTime * 0.011f;
			light.enabled = false;
			Color heavyCloudsColor = heavyClouds.renderer.material.color;
			heavyCloudsColor.a = fade;
			heavyClouds.renderer.material.color = heavyCloudsColor;
			Color lightningCloudsColor = heavyCloudsLightning.renderer.material.color;
			lightningCloudsColor.a = fadeStormClouds;
			heavyCloudsLightning.renderer.material.color = lightningCloudsColor;
			heavyCloudsLightning.renderer.sharedMaterial.mainTextureOffset = new Vector2(stormClouds, stormClouds);
			rain.particleEmitter.minEmission = minRainIntensity;
			rain.particleEmitter.maxEmission = minRainIntensity;
			mistFog.particleEmitter.minEmission = minFogIntensity;
			mistFog.particleEmitter.maxEmission = minFogIntensity;
			windyLeaves.particleEmitter.minEmission = minFogIntensity;
			windyLeaves.particleEmitter.maxEmission = minFogIntensity;
			fogScript = (GlobalFog)cameraThing.camera.GetComponent(typeof(GlobalFog));
			fogScript.globalDensity = fogScript.globalDensity - 0.0001f * Time.deltaTime;
			fogScript.startDistance = fogScript.startDistance + 1f * Time.deltaTime;
			if (!(fogScript.globalDensity > 0.004f))
			{
				fogScript.globalDensity = 0.004f;
			}
			if (!(fogScript.startDistance < 60f))
			{
				fogScript.startDistance = 60f;
			}
			sunShaftScript = (SunShafts)cameraThing.camera.GetComponent(typeof(SunShafts));
			sunShaftScript.sunShaftIntensity = sunShaftFade;
			rainSound.audio.volume = rainSound.audio.volume - Time.deltaTime * 0.07f;
			if (!(rainSound.audio.volume < maxRainVolume))
			{
				rainSound.audio.volume = maxRainVolume;
			}
			windSound.audio.volume = windSound.audio.volume - Time.deltaTime * 0.07f;
			if (!(windSound.audio.volume < maxWindVolume))
			{
				windSound.audio.volume = maxWindVolume;
			}
			((UniStorm)GetComponent(typeof(UniStorm))).enabled = false;
			if (!(minRainIntensity > 0f))
			{
				minRainIntensity = 0f;
				windZone.transform.rotation = Quaternion.AngleAxis(0f, Vector3.up);
				if (!(windZone.transform.eulerAngles.y > 0f))
				{
					Vector3 windAngles = windZone.transform.eulerAngles;
					windAngles.y = 1f;
					windZone.transform.eulerAngles = windAngles;
				}
			}
			if (!(minRainIntensity < 1f))
			{
				windZone.transform.Rotate((-Vector3.up) * Time.deltaTime * 5f);
				if (!(windZone.transform.eulerAngles.y > 1f))
				{
					Vector3 windAngles = windZone.transform.eulerAngles;
					windAngles.y = 0f;
					windZone.transform.eulerAngles = windAngles;
				}
			}
			if (!(minFogIntensity > 0f))
			{
				minFogIntensity = 0f;
				sun.enabled = true;
				sunCloudy.enabled = false;
			}
			if (!(fadeStormClouds > 0f))
			{
				fadeStormClouds = 0f;
			}
			if (!(stormClouds > 0f))
			{
				stormClouds = 0f;
			}
			if (!(fade < 1f))
			{
				fade = 1f;
			}
			if (!(time > 0f))
			{
				time = 0f;
				rainMist.renderer.enabled = false;
			}
			if (!(sunShaftFade > 0f))
			{
				sunShaftFade = 0f;
			}
			if (!(dayLength < 0f) && !(dayLength > 15f))
			{
				fade = 1f;
			}
		}
	}
	
	/// <summary>
	/// Sets the camera to clear to a solid color, which is what makes the backgroundColor blends in
	/// Update visible.
	/// </summary>
	public virtual void Main()
	{
		cameraThing.camera.clearFlags = CameraClearFlags.SolidColor;
	}
	
	/// <summary>
	/// Ceiling for fog density while fog thickens in states 3 and 1.
	/// </summary>
	public float myFogDensity;

	public int minuteCounter;

	public int hourCounter;

	public int dayCounter;

	public int monthCounter;

	public int yearCounter;

	/// <summary>
	/// Seconds per full day. It also chooses the cloud scroll band, sets the reroll odds and the
	/// moon-phase period, and turns off cloud fading for days of 15 seconds or less.
	/// </summary>
	public float dayLength;

	/// <summary>
	/// Day fraction from 0 to 1, where 0 is midnight. Update resets it when Hour reaches 24.
	/// </summary>
	public float startTime;

	/// <summary>
	/// Whole-day offset added before the moon phase is wrapped, used to start on a different phase.
	/// </summary>
	public float moonPhaseChangeTime;

	/// <summary>
	/// Current weather state, compared against 1, 2, 3, 4–5, 6–8 and 9. A value matching none of
	/// these leaves the weather as it is.
	/// </summary>
	public float weatherForecaster;

	/// <summary>
	/// Ambient colors used as endpoints for the night, dusk, morning and midday blends.
	/// </summary>
	public Color NightAmbientLight;

	public Color DuskAmbientLight;

	public Color MorningAmbientLight;

	public Color MiddayAmbientLight;

	/// <summary>
	/// Camera background colors for the same bands; they show because Main sets solid-color
	/// clearing.
	/// </summary>
	public Color backgroundNightColor;

	public Color backgroundDuskColor;

	public Color backgroundMorningColor;

	public Color backgroundMiddayColor;

	public Color SunMorning;

	public Color SunDay;

	public Color SunDusk;

	public Color SunNight;

	public Color cloudsStormy;

	public Color cloudsStormyNight;

	public Color stormyFogColor;

	public Color stormyFogColorDuskDawn;

	public Color stormyFogColorNight;

	/// <summary>
	/// Sun-shaft colors blended through the dusk, morning and midday bands.
	/// </summary>
	public Color MorningAtmosphericLight;

	public Color MiddayAtmosphericLight;

	public Color DuskAtmosphericLight;

	public GameObject starSphere;

	/// <summary>
	/// Star tint at full strength, scaled by fadeStars.
	/// </summary>
	public Color starBrightness;

	public GameObject moonObject;

	/// <summary>
	/// One material per moon phase. An empty array ends each Update early.
	/// </summary>
	public Material[] moonPhases;

	/// <summary>
	/// Light cloud layers, scrolled in Update and shown or hidden in turn by clearClouds.
	/// </summary>
	public GameObject lightClouds1;

	public GameObject lightClouds2;

	public GameObject lightClouds3;

	public GameObject lightClouds4;

	public GameObject lightClouds5;

	public GameObject heavyClouds;

	public GameObject heavyCloudsLightning;

	/// <summary>
	/// Emission ceilings for rain and mist particles in light rain (state 2) and storm (state 3).
	/// </summary>
	public float maxLightRainIntensity;

	public float maxLightRainMistCloudsIntensity;

	public float maxStormRainIntensity;

	public float maxStormMistCloudsIntensity;

	/// <summary>
	/// Volume ceilings for the rain and wind sound objects.
	/// </summary>
	public float maxRainVolume;

	public float maxWindVolume;

	public GameObject rain;

	public GameObject mistFog;

	public GameObject rainMist;

	public GameObject mistCloud;

	public GameObject windyLeaves;

	/// <summary>
	/// Turned about its y axis as rain builds or clears, and deactivated when rain stops in states
	/// 4 and 5.
	/// </summary>
	public GameObject windZone;

	public DrippingRainParticles DrippingRainParticlesScript;

	/// <summary>
	/// Its LowerAudioVolumes flag stops the weather sound ramps in states 3, 4 and 5.
	/// </summary>
	public AudioSourcesNotNarration AudioSourcesNotNarrationScript;

	public ShedDoor ShedDoorScript;

	public ShedDoor ShedDoorScript2;

	public FlagMovement FlagMovementScript;

	public FlagMovement FlagMovementScript2;

	public FlagMovement FlagMovementScript3;

	public Light sun;

	public Light sunCloudy;

	public GameObject rainSound;

	public GameObject windSound;

	/// <summary>
	/// Camera object that must carry GlobalFog and SunShafts components.
	/// </summary>
	public GameObject cameraThing;

	/// <summary>
	/// Integer draws stored as floats; the state is rerolled when they match.
	/// </summary>
	private float random;

	private float random2;

	private int sunRotate;

	/// <summary>
	/// Diagonal texture offset of the lightning clouds, kept between 0 and 0.55.
	/// </summary>
	private float stormClouds;

	/// <summary>
	/// Heavy-cloud opacity from 0 to 1, stepped 0.04 per second.
	/// </summary>
	private float fade;

	private float fadeStormClouds;

	/// <summary>
	/// Star brightness factor from 0 to 1, driven by the time-of-day bands.
	/// </summary>
	private float fadeStars;

	/// <summary>
	/// Progress value for mist and fog: state 3 ramps it to 1, state 2 to 0.5, and the clear states
	/// hide the mist when it reaches 0.
	/// </summary>
	private float time;

	/// <summary>
	/// Sun-shaft intensity from 0 to 2.
	/// </summary>
	private float sunShaftFade;

	private float fadeCloudsNight;

	private float windControl;

	private float windControlUp;

	/// <summary>
	/// Seconds counter from 0 to 10 that hides or restores light cloud layers.
	/// </summary>
	private float clearClouds;

	/// <summary>
	/// Rain emission rate, shared across states so each state ramps from where the last one
	/// stopped.
	/// </summary>
	private float minRainIntensity;

	private float minFogIntensity;

	/// <summary>
	/// Distance from midnight as a day fraction, 0 to 0.5, peaking at noon.
	/// </summary>
	private float calculate2;

	private int moonPhaseCalculator;

	private int moonPhaseCalculator2;

	private float lockAxisZ;

	private float lockAxisY;

	/// <summary>
	/// Hour of day from 0 to 24, taken from startTime one frame late.
	/// </summary>
	private float Hour;

	private float minuteCounterCalculator;

	private float yearCounterCalculator;

	private float cloudSpeedY;

	private SunShafts sunShaftScript;

	private GlobalFog fogScript;

	public object globalFogColor;

	/// <summary>
	/// Reroll range, dayLength × 28 truncated.
	/// </summary>
	private int weatherOdds;

	/// <summary>
	/// Mirrored hour, 0 to 12 and back, that selects the color bands.
	/// </summary>
	private float timeOfDay;
}
