/*
 * Every test here builds a small object inside the Island level through LoadIsland, carrying one
 * ambient script and the Light, renderer, emitter or audio source it acts on. Host.Step and
 * Host.Run then advance frames while the test samples what the script changed. Timing comes from
 * the host clock, so expected durations carry one frame of slack in regex alternatives and ranges.
 * Pattern turns an on/off state into run lengths and Turn turns a rotation into an angle. The
 * weather tests share Weather, which wires every public field of UniStormWeatherSystem by
 * reflection before setting the day length.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using UnityEngine;
using Xunit;

// The island's ambient lights, props, sounds and weather, each on an object of the Island level.
public class AmbientTests : GameTest
{
	// What a state did, frame by frame, for the given time: "+0.5 -2.0 ..." (on/off and for how long).
	static string Pattern (Func<bool> state, float seconds)
	{
		// A run is written only when the state flips, so a run still going when time runs out
		// never appears; tests allow a little extra time so the last flip they expect falls inside
		// it.
		StringBuilder pattern = new StringBuilder();
		bool last = state();
		int frames = 0;
		// frames counts the frames since the last flip; with a frame time of 0.1, ten frames on
		// followed by a change append "+1.0 ". t is a float sum, so the number of frames run may
		// differ by one from seconds divided by the frame time.
		for (float t = 0; t < seconds; t += Host.FrameTime) {
			Host.Step();
			frames++;
			if (state() == last) continue;
			// The sign is the state of the run that just ended, and the invariant culture keeps
			// the decimal point a dot on any machine, which the regex patterns rely on.
			pattern.Append((last ? "+" : "-") + (frames * Host.FrameTime).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture) + " ");
			last = state();
			frames = 0;
		}
		return pattern.ToString();
	}

	// How far an object has turned from where it started, in degrees.
	static float Turn (Transform t) { return 2f * (float)Math.Acos(Math.Min(1f, Math.Abs(t.localRotation.w))) * 180f / (float)Math.PI; }

	/// <summary>
	/// In 6.2 s two whole cycles of one second on and two off fit, and the off run ending at 6 s is
	/// written; StartsWith ignores whatever follows.
	/// </summary>
	[Fact]
	public void LightFlasherIsOnForTimeOnThenOffForTimeOff ()
	{
		LightFlasher flasher = null;
		LoadIsland(() => {
			flasher = Add<Light>("Lamp").gameObject.AddComponent<LightFlasher>();
			flasher.TimeOn = 1;
			flasher.TimeOff = 2;
		});
		Assert.StartsWith("+1.0 -2.0 +1.0 -2.0 ", Pattern(() => flasher.light.enabled, 6.2f));
	}

	[Fact]
	public void LightFlickerKeepsTheIntensityBetweenLowAndHighAndLowFlickerCapsIt ()
	{
		LightFlicker flicker = null;
		LoadIsland(() => {
			flicker = Add<Light>("Flicker").gameObject.AddComponent<LightFlicker>();
			flicker.LowIntensity = 0.3f;
			flicker.HighIntensity = 0.9f;
			flicker.FlickerTime = 0.0;
		});
		// The first 50 frames must stay between 0.3 and 0.9 and go above 0.5 at least once, so the
		// light really flickers high; once LowFlicker is set, every later frame must stay at or
		// below 0.5.
		bool sawHigh = false;
		for (int i = 0; i < 50; i++) {
			Host.Step();
			Assert.InRange(flicker.light.intensity, 0.3f, 0.9f);
			sawHigh |= flicker.light.intensity > 0.5f;
		}
		Assert.True(sawHigh);
		flicker.LowFlicker = true;
		for (int i = 0; i < 50; i++) {
			Host.Step();
			Assert.True(flicker.light.intensity <= 0.5f);
		}
	}

	[Fact]
	public void TheLighthouseSignalsSOSThenPausesFourSeconds ()
	{
		Light lamp = null;
		LoadIsland(() => {
			lamp = Add<Light>("Lighthouse Lamp");
			lamp.enabled = false;
			lamp.gameObject.AddComponent<SOSLight>();
		});
		// Expected: a dark start of 0 or 0.1 s, three 0.5 s flashes with 0.5 s gaps, 2.5 s dark,
		// three 1.5 s flashes with 0.5 s gaps, 2.5 s dark, three short flashes, then 4.5 or 4.6 s
		// dark. Summed that is about 20.1 s, so 21 s lets the long pause end and be written; the
		// [01] and [56] alternatives absorb one frame of rounding.
		Assert.Matches(@"^-0\.[01] \+0\.5 -0\.5 \+0\.5 -0\.5 \+0\.5 -2\.5 \+1\.5 -0\.5 \+1\.5 -0\.5 \+1\.5 -2\.5 \+0\.5 -0\.5 \+0\.5 -0\.5 \+0\.5 -4\.[56] ",
			Pattern(() => lamp.enabled, 21f));
	}

	[Fact]
	public void TheBuoyLightShinesSelfIlluminatedForTwoSecondsThenIsDarkForTwo ()
	{
		BuoyStandardFlash buoy = null;
		LoadIsland(() => {
			buoy = Add<Light>("Buoy Light").gameObject.AddComponent<BuoyStandardFlash>();
			buoy.LightMat = Host.Material("Buoy Lamp");
			buoy.LightOnMat = Color.red;
			buoy.LightOffMat = Color.black;
		});
		// The match must begin after a space, so it cannot be the first run, whose length depends
		// on where the cycle started; in the middle, 2.0 s on, 2.0 or 2.1 s off and 2.0 s on must
		// follow one another.
		Assert.Matches(@" \+2\.0 -2\.[01] \+2\.0 ", Pattern(() => buoy.light.enabled, 6.4f));
		// Each RunUntil waits at most 4 s, one whole cycle, for the next switch; then the light's
		// fixed grey and the material's shader and colour for that half of the cycle are checked.
		Host.RunUntil(() => buoy.light.enabled, 4f);
		Assert.Equal(new Color(0.69f, 0.69f, 0.69f), buoy.light.color);
		Assert.Equal("Self-Illumin/Diffuse", buoy.LightMat.shader.name);
		Assert.Equal(Color.red, buoy.LightMat.color);
		Host.RunUntil(() => !buoy.light.enabled, 4f);
		Assert.Equal("Diffuse", buoy.LightMat.shader.name);
		Assert.Equal(Color.black, buoy.LightMat.color);
	}

	[Fact]
	public void TheTipPaperGlowsUpToThreeTenthsAndBackAtHalfAUnitASecond ()
	{
		TipPaperFlashing tip = null;
		Material front = null;
		LoadIsland(() => {
			GameObject paper = new GameObject("Paper");
			front = paper.AddComponent<MeshRenderer>().material;
			tip = new GameObject("Tip").AddComponent<TipPaperFlashing>();
			// The renderer sits on a child of the object holding the script, and the test keeps
			// that child's material to read its _Emission colour.
			paper.transform.parent = tip.transform;
			tip.BackMat = Host.Material("Back");
		});
		// At half a unit a second, 0.3 s gives an emission red of 0.15, checked to two decimals.
		Host.Run(0.3f);
		Assert.Equal(0.15f, front.GetColor("_Emission").r, 2);
		// The loops sample before each step, which runs in the for increment. The peak must reach
		// 0.3 with at most 0.011 over, the next 20 frames must come back to within 0.011 of zero,
		// and the back material must carry the same emission as the front.
		float peak = 0f;
		for (int i = 0; i < 30; i++, Host.Step()) peak = Math.Max(peak, front.GetColor("_Emission").r);
		Assert.InRange(peak, 0.3f, 0.311f);
		float low = 1f;
		for (int i = 0; i < 20; i++, Host.Step()) low = Math.Min(low, front.GetColor("_Emission").r);
		Assert.InRange(low, -0.011f, 0.011f);
		Assert.Equal(front.GetColor("_Emission"), tip.BackMat.GetColor("_Emission"));
	}

	[Fact]
	public void TheCandleWaversAroundTwiceItsColour ()
	{
		Light candle = null;
		LoadIsland(() => {
			candle = Add<Light>("Candle");
			candle.color = new Color(0.5f, 0.4f, 0.2f);
			candle.gameObject.AddComponent<CandleLight>();
		});
		// k is red over its set value of 0.5, and green must equal 0.4 times the same k, so both
		// channels scale by one factor each frame; k stays between 1.9 and 2.1, and its highest
		// and lowest over 50 frames must differ by more than 0.15.
		float low = 9f, high = 0f;
		for (int i = 0; i < 50; i++) {
			Host.Step();
			float k = candle.color.r / 0.5f;
			Assert.InRange(k, 1.9f, 2.1f);
			Assert.Equal(0.4f * k, candle.color.g, 4);
			low = Math.Min(low, k);
			high = Math.Max(high, k);
		}
		Assert.True(high - low > 0.15f);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void TheBuoyBobsUpAndDownAndTiltsAndLowBuoyancyHalvesBoth (bool low)
	{
		Bouyancy_iTween buoy = null;
		LoadIsland(() => {
			buoy = new GameObject("Buoy").AddComponent<Bouyancy_iTween>();
			buoy.BouyancyLow = low;
		});
		// k scales the expected rise and tilt, so with BouyancyLow set both must fall in half the
		// ranges used otherwise; sink starts at 0 and must stay above -0.0001, so the buoy never
		// goes below where it started.
		float rise = 0f, sink = 0f, tilt = 0f, k = low ? 0.5f : 1f;
		for (int i = 0; i < 115; i++, Host.Step()) {
			rise = Math.Max(rise, buoy.transform.position.y);
			sink = Math.Min(sink, buoy.transform.position.y);
			tilt = Math.Max(tilt, buoy.transform.eulerAngles.x);
		}
		Assert.InRange(rise, 0.1f * k, 0.2f * k);
		Assert.InRange(sink, -1e-4f, 0f);
		Assert.InRange(tilt, 5f * k, 10f * k);
	}

	[Fact]
	public void TheLampAndTheCaseLidSwingOutByARandomAmountAndBack ()
	{
		LampSwinger lamp = null;
		CaseLidHangPivot lid = null;
		LoadIsland(() => {
			lamp = new GameObject("Lamp").AddComponent<LampSwinger>();
			lamp.SwingTranslateAmount = 0.02f;
			lamp.TranslateY = true;
			lid = new GameObject("Case Lid").AddComponent<CaseLidHangPivot>();
			lid.SwingAmount = 0.05f;
			lid.SwingTime = 1f;
		});
		// lidBack starts high and takes only frames after the 60th, so it measures how far the lid
		// has come back, not its starting pose; it must end within half a degree of where it
		// began.
		float lampSwing = 0f, lampRise = 0f, lidSwing = 0f, lidBack = 99f;
		for (int i = 0; i < 125; i++, Host.Step()) {
			lampSwing = Math.Max(lampSwing, Turn(lamp.transform));
			lampRise = Math.Max(lampRise, lamp.transform.position.y);
			lidSwing = Math.Max(lidSwing, Turn(lid.transform));
			if (i > 60) lidBack = Math.Min(lidBack, Turn(lid.transform));
		}
		Assert.InRange(lampSwing, 0.1f, 7.2f);
		Assert.InRange(lampRise, 0.001f, 0.02f);
		Assert.InRange(lidSwing, 9f, 18f);
		Assert.InRange(lidBack, 0f, 0.5f);
	}

	[Fact]
	public void APowerLineSwaysOnlyWhileItsRendererShows ()
	{
		PowerLineRotator line = null;
		LoadIsland(() => {
			line = Add<MeshRenderer>("Power Line").gameObject.AddComponent<PowerLineRotator>();
			line.renderer.enabled = false;
			line.MaxAmount = 0.15f;
		});
		// With the renderer disabled for 2 s the line must not turn at all; once enabled, its
		// greatest turn over 115 frames must lie between 36 and 54 degrees.
		Host.Run(2f);
		Assert.Equal(0f, Turn(line.transform));
		line.renderer.enabled = true;
		float sway = 0f;
		for (int i = 0; i < 115; i++, Host.Step()) sway = Math.Max(sway, Turn(line.transform));
		Assert.InRange(sway, 36f, 54f);
	}

	[Fact]
	public void BirdsFlapAtARandomSpeedThatChangesEveryFewSeconds ()
	{
		Animation bird = null;
		LoadIsland(() => {
			bird = Add<Animation>("Gull");
			bird.clip = new AnimationClip { name = "Fly" };
			bird.gameObject.AddComponent<BirdAnimationSpeedSetter>();
		});
		Host.Step();
		Assert.InRange(bird["Fly"].speed, 1.5f, 3f);
		// speeds records the speed each time it differs from the last one recorded, starting
		// against 0, so its first entry is the speed already set and speeds.Count - 1 counts the
		// changes; 450 frames must bring two to four changes, each to a speed between 1.25 and
		// 2.5, narrower than the first speed's range.
		List<float> speeds = new List<float>();
		for (int i = 0; i < 450; i++, Host.Step())
			if (bird["Fly"].speed != (speeds.Count > 0 ? speeds[speeds.Count - 1] : 0f)) speeds.Add(bird["Fly"].speed);
		Assert.InRange(speeds.Count - 1, 2, 4);
		for (int i = 1; i < speeds.Count; i++) Assert.InRange(speeds[i], 1.25f, 2.5f);
	}

	[Fact]
	public void ThePlayerBreathesOutAMistThenInThenRestsFiveToThirtySeconds ()
	{
		Breath breath = null;
		LoadIsland(() => {
			breath = Add<ParticleEmitter>("Breath").gameObject.AddComponent<Breath>();
			breath.AudioSource = breath.gameObject.AddComponent<AudioSource>();
			breath.ExhaleClip = Host.Clip("Exhale", 1f);
			breath.InhaleClip = Host.Clip("Inhale", 1f);
			breath.BreathTime = 1f;
			breath.TimeBetweenBreaths = 3f;
			breath.InGameKeysScript = GameObject.Find("__Player Logic").GetComponent<InGameKeys>();
		});
		// After the first frame the exhale has played once and the mist emits, drifting at (-1,
		// 0.2, 0).
		Host.Step();
		ParticleEmitter mist = breath.particleEmitter;
		Assert.Equal(new[] { breath.ExhaleClip }, breath.AudioSource.OneShots);
		Assert.True(mist.emit);
		Assert.Equal(new Vector3(-1f, 0.2f, 0f), mist.localVelocity);
		// At 1.05 s, just past BreathTime, the mist has stopped; at 2.9 s only the exhale has
		// sounded, and by 3.1 s the inhale has followed.
		Host.Run(1.05f);
		Assert.False(mist.emit);
		Host.Run(1.85f);
		Assert.Single(breath.AudioSource.OneShots);
		Host.Run(0.2f);
		Assert.Equal(new[] { breath.ExhaleClip, breath.InhaleClip }, breath.AudioSource.OneShots);
		// With W held, no mist may appear for 5.8 s, then the next breath must come within 25.2 s
		// as the third one-shot; its x velocity must be -1 minus half of InGameKeys' Velocity and
		// below -2, so that Velocity exceeds 2.
		Host.Press(KeyCode.W);
		Host.Run(5.8f);
		Assert.False(mist.emit);
		Assert.True(Host.RunUntil(() => mist.emit, 25.2f));
		Assert.Equal(3, breath.AudioSource.OneShots.Count);
		Assert.Equal(-1f - 0.5f * breath.InGameKeysScript.Velocity, mist.localVelocity.x);
		Assert.True(mist.localVelocity.x < -2f);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void TheBuoyBellChimesEveryOneAndAHalfToThreeRingsWhenSoundIsOn (bool sfx)
	{
		GlobalData.Instance.SoundSFXOn = sfx;
		AudioSource bell = null;
		LoadIsland(() => {
			bell = Add<AudioSource>("Buoy Bell");
			bell.clip = Host.Clip("Bell", 1f);
			bell.gameObject.AddComponent<BuoyBell>();
		});
		// Time.time is recorded whenever the one-shot count grows, so two chimes in one frame
		// count once; with sound off no chime may come, and with it on the gaps lie between 1.5
		// and 3.03 s, the 0.03 allowing for frame rounding.
		List<float> chimes = new List<float>();
		for (int i = 0; i < 400; i++, Host.Step())
			if (bell.OneShots.Count > chimes.Count) chimes.Add(Time.time);
		Assert.Equal(sfx, chimes.Count > 0);
		for (int i = 1; i < chimes.Count; i++) Assert.InRange(chimes[i] - chimes[i - 1], 1.5f, 3.03f);
	}

	[Fact]
	public void WaterSplashesWithinSeventeenMetresOfThePlayerOrThirtyFiveForLongOnes ()
	{
		WaterSplashes[] splashes = new WaterSplashes[4];
		LoadIsland(() => {
			GameObject splash = Host.Prefab("Splash");
			splash.AddComponent<ParticleEmitter>();
			Vector3 player = GameObject.Find("Player").transform.position;
			// The four sources sit 10, 25, 25 and 40 m from the player along x, and the last two
			// are long-distance ones.
			float[] metres = { 10f, 25f, 25f, 40f };
			for (int i = 0; i < 4; i++) {
				splashes[i] = Add<AudioSource>("Rocks " + i).gameObject.AddComponent<WaterSplashes>();
				splashes[i].transform.position = player + new Vector3(metres[i], 0f, 0f);
				splashes[i].LongDistance = i > 1;
				splashes[i].SplashPrefab = splash;
			}
		});
		Host.Step();
		// After one frame only the 10 m normal source and the 25 m long one have played: 25 m is
		// past the 17 m reach of a normal source and 40 m past the 35 m reach of a long one.
		Assert.Equal(new[] { 1, 0, 1, 0 }, Array.ConvertAll(splashes, s => s.audio.Plays));
		// Exactly two emitters are expected, at sources 0 and 2, so the prefab's own emitter is
		// not among those found.
		ParticleEmitter[] made = (ParticleEmitter[])UnityEngine.Object.FindObjectsOfType(typeof(ParticleEmitter));
		Assert.Equal(new[] { splashes[0].transform.position, splashes[2].transform.position }, Array.ConvertAll(made, m => m.transform.position));
		// Source 0 must not replay within 4.9 s, but must have replayed by 15.1 s.
		Host.Run(4.9f);
		Assert.Equal(1, splashes[0].audio.Plays);
		Host.Run(10.2f);
		Assert.True(splashes[0].audio.Plays >= 2);
	}

	[Fact]
	public void GroundFogTintsItselfAndPuffsFiftyParticles ()
	{
		GroundFog fog = null;
		LoadIsland(() => {
			fog = Add<MeshRenderer>("Ground Fog").gameObject.AddComponent<GroundFog>();
			fog.gameObject.AddComponent<ParticleEmitter>();
		});
		Host.Step();
		Assert.Equal(new Color(0.212f, 0.07f, 0.07f, 0.04f), fog.renderer.material.GetColor("_TintColor"));
		Assert.Equal(50, fog.particleEmitter.Emitted);
	}

	[Fact]
	public void TheMovieSurfacePlaysItsMovieOverAndOver ()
	{
		MovieTexture movie = Host.Movie("Sea", 2f);
		MeshRenderer screen = null;
		LoadIsland(() => {
			screen = Add<MeshRenderer>("Screen");
			screen.gameObject.AddComponent<PlayMovie>().MovTexture = movie;
		});
		Host.Step();
		Assert.Same(movie, screen.material.mainTexture);
		// The movie lasts 2 s, so still playing at 5 s shows it restarts.
		Host.Run(5f);
		Assert.True(movie.isPlaying);
	}

	/// <summary>
	/// Records RenderSettings.fog when its own camera's OnPreRender runs, showing the fog setting
	/// each camera renders with.
	/// </summary>
	class FogSeen : MonoBehaviour
	{
		public bool Fog = true;
		void OnPreRender () { Fog = RenderSettings.fog; }
	}

	[Fact]
	public void FogPerCameraClearsTheFogOnlyWhileItsCameraRenders ()
	{
		RenderSettings.fog = true;
		FogSeen map = null, player = null;
		LoadIsland(() => {
			GameObject camera = new GameObject("Map Camera");
			camera.AddComponent<Camera>();
			camera.AddComponent<FogPerCamera>();
			map = camera.AddComponent<FogSeen>();
			player = GameObject.Find("Camera").AddComponent<FogSeen>();
		});
		// The map camera renders without fog, the player's camera with it, and fog is on again
		// after the frame, so FogPerCamera clears it only around its own camera's render.
		Host.Step();
		Assert.False(map.Fog);
		Assert.True(player.Fog);
		Assert.True(RenderSettings.fog);
	}

	[Fact]
	public void TheFlashFadesOutOverAFifthOfASecondFromATenthThenGoes ()
	{
		GUITexture flash = null;
		LoadIsland(() => {
			flash = Add<GUITexture>("Flash");
			flash.color = Color.white;
			flash.gameObject.AddComponent<FadeImageAndDelete>();
		});
		// At 0.1 s the flash is still opaque; the loop then requires alpha never to rise between
		// frames and runs until the component is gone or 0.4 s, by which it must be gone, the last
		// alpha seen being at most 0.15.
		Host.Run(0.1f);
		Assert.Equal(1f, flash.color.a);
		float alpha = 1f;
		while (flash != null && Time.time < 0.4f) {
			Assert.True(flash.color.a <= alpha);
			alpha = flash.color.a;
			Host.Step();
		}
		Assert.True(flash == null);
		Assert.InRange(alpha, 0f, 0.15f);
	}

	[Fact]
	public void LeavingThePrologueStopsItsGeneratorAndSwitchesItsLightsOff ()
	{
		Generator generator = null;
		Light[] lamps = new Light[3];
		LoadIsland(() => {
			generator = GameObject.Find("Old Generator").GetComponent<Generator>();
			for (int i = 0; i < 3; i++) {
				lamps[i] = Add<Light>("Lamp " + i);
				lamps[i].gameObject.AddComponent<LightFlicker>();
				// Only the first two lamps carry the PrologueLights tag; the third stays untagged
				// to show the exit leaves other lights alone.
				lamps[i].gameObject.tag = i < 2 ? "PrologueLights" : "Untagged";
			}
			GameObject exit = new GameObject("Prologue Exit");
			exit.AddComponent<BoxCollider>().isTrigger = true;
			exit.AddComponent<DisablePrologueLights>().GeneratorScript = generator;
		});
		Host.Run(0.6f);
		Transform player = GameObject.Find("Player").transform;
		// The exit trigger is put 6 m ahead of the player along its facing; with W held, the
		// generator must still run at 0.5 s and be stopped by 1 s, with only the tagged lamps and
		// their flicker scripts switched off.
		GameObject.Find("Prologue Exit").transform.position = player.position + player.rotation * new Vector3(0f, 0f, 6f);
		generator.Running = true;
		Host.Press(KeyCode.W);
		Host.Run(0.5f);
		Assert.True(generator.Running);
		Host.Run(0.5f);
		Assert.False(generator.Running);
		Assert.Equal(new[] { false, false, true }, Array.ConvertAll(lamps, l => l.enabled));
		Assert.Equal(new[] { false, false, true }, Array.ConvertAll(lamps, l => l.GetComponent<LightFlicker>().enabled));
	}

	// The Island's UniStorm weather system, wired as its prefab is: sky, moon and clouds, rain, wind and
	// their sounds, the props the weather moves, and the player's camera with its fog and sun shafts.
	static UniStormWeatherSystem Weather (float dayLength)
	{
		UniStormWeatherSystem weather = null;
		LoadIsland(() => {
			GameObject storm = new GameObject("UniStorm");
			storm.AddComponent<Light>();
			storm.AddComponent<UniStorm>();
			weather = storm.AddComponent<UniStormWeatherSystem>();
			// Every public field gets its own object named after the field: a GameObject field
			// gets one with a renderer, an emitter and an audio source, a Component-typed field
			// gets one with that component added, and a field of any other type is left as it is.
			foreach (FieldInfo f in typeof(UniStormWeatherSystem).GetFields()) {
				GameObject part = new GameObject(f.Name);
				if (f.FieldType == typeof(GameObject)) {
					part.AddComponent<MeshRenderer>();
					part.AddComponent<ParticleEmitter>();
					part.AddComponent<AudioSource>();
					f.SetValue(weather, part);
				}
				else if (typeof(Component).IsAssignableFrom(f.FieldType)) f.SetValue(weather, part.AddComponent(f.FieldType));
			}
			// These overwrite what the loop gave: cameraThing becomes the level's "Camera", so
			// GlobalFog and SunShafts go on the player's camera.
			weather.AudioSourcesNotNarrationScript = GameObject.Find("__Audio Events").GetComponent<AudioSourcesNotNarration>();
			weather.cameraThing = GameObject.Find("Camera");
			weather.cameraThing.AddComponent<GlobalFog>();
			weather.cameraThing.AddComponent<SunShafts>();
			weather.moonPhases = new[] { Host.Material("New Moon"), Host.Material("Half Moon"), Host.Material("Full Moon") };
			weather.dayLength = dayLength;
		});
		return weather;
	}

	[Fact]
	public void ADayOfTenSecondsTurnsTheSunLightsTheSkyAndIsCounted ()
	{
		UniStormWeatherSystem weather = Weather(10f);
		weather.NightAmbientLight = new Color(0.1f, 0.1f, 0.3f);
		// One frame in, the ambient light is the night colour, so the day starts at night.
		Host.Step();
		Assert.Equal(weather.NightAmbientLight, RenderSettings.ambientLight);
		// 2.5 s of a 10 s day gives startTime 0.25; the sun then faces forward at intensity 0.45,
		// clouds and stars scroll at 0.4 units a second and the moon shows the first phase.
		Host.Run(2.5f);
		Assert.Equal(0.25f, weather.startTime, 2);
		Vector3 sunward = weather.sun.transform.rotation * Vector3.forward;
		Assert.True(Vector3.Distance(Vector3.forward, sunward) < 0.03f, sunward.ToString());
		Assert.Equal(0.45f, weather.sun.intensity, 2);
		Assert.Equal(Time.time * 0.4f, weather.heavyClouds.renderer.sharedMaterial.mainTextureOffset.y, 4);
		Assert.Equal(Time.time * 0.4f, weather.starSphere.renderer.sharedMaterial.mainTextureOffset.x, 4);
		Assert.Same(weather.moonPhases[0], weather.moonObject.renderer.sharedMaterial);
		// At 10.1 s a day has passed: dayCounter is 1, startTime has wrapped back near 0 and the
		// moon is on its second phase, with no exception thrown.
		Host.Run(7.6f);
		Assert.Equal(1, weather.dayCounter);
		Assert.InRange(weather.startTime, 0f, 0.02f);
		Assert.Same(weather.moonPhases[1], weather.moonObject.renderer.sharedMaterial);
		Assert.Empty(Host.Exceptions);
	}

	[Fact]
	public void ThirtyDaysMakeAMonthAndTwelveMonthsAYear ()
	{
		UniStormWeatherSystem weather = Weather(1f);
		// With a one-second day, day 29 of month 11 rolls over within 1.1 s: both counters go back
		// to 0 and the year becomes 1.
		weather.dayCounter = 29;
		weather.monthCounter = 11;
		Host.Run(1.1f);
		Assert.Equal(new[] { 0, 0, 1 }, new[] { weather.dayCounter, weather.monthCounter, weather.yearCounter });
	}

	[Fact]
	public void WithoutMoonPhasesTheClockStandsStill ()
	{
		UniStormWeatherSystem weather = Weather(1f);
		// With an empty moonPhases array nothing moves in 2 s: startTime, dayCounter and
		// weatherForecaster all stay 0.
		weather.moonPhases = new Material[0];
		Host.Run(2f);
		Assert.Equal(0f, weather.startTime);
		Assert.Equal(0, weather.dayCounter);
		Assert.Equal(0f, weather.weatherForecaster);
	}

	[Fact]
	public void AStormBringsRainWindAndFogAndClearWeatherTakesThemAway ()
	{
		UniStormWeatherSystem weather = Weather(1000f);
		weather.maxStormRainIntensity = 10f;
		GlobalFog fog = weather.cameraThing.GetComponent<GlobalFog>();
		fog.globalDensity = 0.005f;
		fog.startDistance = 50.5f;
		// Forecaster 3 is the storm here: after 1 s rain emission is 10 to 10.5 with equal minimum
		// and maximum, and every linked flag, down to UniStorm being enabled, is true.
		weather.weatherForecaster = 3;
		Host.Run(1f);
		ParticleEmitter rain = weather.rain.particleEmitter;
		Assert.InRange(rain.minEmission, 10f, 10.5f);
		Assert.Equal(rain.minEmission, rain.maxEmission);
		Func<bool[]> linked = () => new[] { weather.DrippingRainParticlesScript.EnableDrippingParticles, weather.ShedDoorScript.IsItRaining,
			weather.ShedDoorScript2.IsItRaining, weather.FlagMovementScript.Windy, weather.FlagMovementScript2.Windy,
			weather.FlagMovementScript3.Windy, weather.GetComponent<UniStorm>().enabled };
		Assert.DoesNotContain(false, linked());
		// Density must rise from 0.005 to no more than 0.01, while the start distance of 50.5
		// becomes 50.
		Assert.InRange(fog.globalDensity, 0.00505f, 0.01f);
		Assert.Equal(50f, fog.startDistance);
		fog.globalDensity = 0.0041f;
		fog.startDistance = 59.5f;
		// Under 4 emission falls to between -2 and 0, every linked flag goes false, density
		// settles at 0.004 from 0.0041 and the start distance at 60 from 59.5.
		weather.weatherForecaster = 4;
		Host.Run(1f);
		Assert.InRange(rain.maxEmission, -2f, 0f);
		Assert.DoesNotContain(true, linked());
		Assert.Equal(0.004f, fog.globalDensity);
		Assert.Equal(60f, fog.startDistance);

		// the fog that clearing skies switched off comes back with the next storm
		weather.weatherForecaster = 6;
		Host.Run(8f);
		Assert.False(fog.enabled);
		weather.weatherForecaster = 3;
		Host.Step();
		Assert.True(fog.enabled);
	}

	[Fact]
	public void LightRainStopsAtItsOwnIntensityWithAQuieterRainSound ()
	{
		UniStormWeatherSystem weather = Weather(1000f);
		// Forecaster 2 stops rain at maxLightRainIntensity, 4 to 4.2 after 1 s, sets the rain
		// sound from 0.35 to 0.3 and leaves UniStorm disabled.
		weather.maxLightRainIntensity = 4f;
		weather.rainSound.audio.volume = 0.35f;
		weather.weatherForecaster = 2;
		Host.Run(1f);
		Assert.InRange(weather.rain.particleEmitter.minEmission, 4f, 4.2f);
		Assert.Equal(0.3f, weather.rainSound.audio.volume);
		Assert.False(weather.GetComponent<UniStorm>().enabled);
	}

	[Fact]
	public void TheWeatherTurnsAtRandomToOneOfEightKinds ()
	{
		UniStormWeatherSystem weather = Weather(0.1f);
		// With a 0.1 s day, distinct forecaster values are gathered over 100 frames; the first is
		// the value before any change and is left out of the 1 to 8 check, and more than three
		// kinds must appear.
		List<float> kinds = new List<float>();
		for (int i = 0; i < 100; i++, Host.Step())
			if (!kinds.Contains(weather.weatherForecaster)) kinds.Add(weather.weatherForecaster);
		Assert.True(kinds.Count > 3);
		Assert.All(kinds.GetRange(1, kinds.Count - 1), kind => Assert.InRange(kind, 1f, 8f));
	}
}
