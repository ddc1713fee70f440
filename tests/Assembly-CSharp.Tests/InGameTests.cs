/*
 * Drives the game's Island level through the test host and checks how the player's scripts answer
 * input. The areas covered are keys, mouse and gamepad, walking, aiming and highlights, dragging,
 * the inventory, examining, HUD captions, the pause menu, start-up settings, collectibles and
 * props. Most tests load the level, optionally adding objects through a build callback that runs
 * before its first frame. They then drive time with Host.Step, Host.Run and Host.RunUntil and
 * assert on component fields, materials and screen texts. Two tests instead feed a command script
 * to Program.Play. The private helpers place parts 1.2 units from the camera so clicks and aims
 * can reach them.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The player in the Island: input, walking, aiming, items, the HUD and the pause menu.
public class InGameTests : GameTest
{
	/// <summary>
	/// Shorthand for GameObject.Find, which finds only active objects and returns null when none
	/// matches, so a missing name surfaces as a null reference in the caller.
	/// </summary>
	static GameObject Find (string name) { return GameObject.Find(name); }
	/// <summary>
	/// The player's scripts are expected on the level's object named __Player Logic; without a
	/// loaded Island, Find gives null and the GetComponent call throws.
	/// </summary>
	static T Logic<T> () where T : Component { return Find("__Player Logic").GetComponent<T>(); }
	/// <summary>
	/// Equality within 0.01 units of straight-line distance; the message prints both vectors so a
	/// failure shows how far off the value was.
	/// </summary>
	static void AssertNear (Vector3 expected, Vector3 actual) { Assert.True(Vector3.Distance(expected, actual) < 0.01f, expected + " vs " + actual); }
	/// <summary>
	/// Rotations are compared by where they send two axes, not by their four components, so q and
	/// -q (the same rotation) both pass.
	/// </summary>
	static void AssertTurned (Quaternion expected, Quaternion actual)
	{
		// Only the expected side is normalized, so tests can write hand-rounded quaternions such
		// as (0, -0.4, 0, 0.9), whose length is about 0.985.
		expected = expected.Normalized();
		// Forward alone leaves roll about that axis unchecked; comparing the up axis as well pins
		// the whole rotation down.
		AssertNear(expected * Vector3.forward, actual * Vector3.forward);
		AssertNear(expected * Vector3.up, actual * Vector3.up);
	}

	// A part within reach, in its own direction from the player's eye, under its mechanism if it has one
	static GameObject Reach (string name, float angle, Component parent = null)
	{
		GameObject go = new GameObject(name);
		// The offset is turned about world y, not the player's facing: angle 0 puts the part 1.2
		// units along +z from the camera, and 90 puts it along +x, since Euler(0, 90, 0) sends (0,
		// 0, 1.2) to (1.2, 0, 0).
		go.transform.position = Find("Camera").transform.position + Quaternion.Euler(0f, angle, 0f) * new Vector3(0f, 0f, 1.2f);
		// Assigning transform.parent after placing keeps the world position, so the part stays
		// within reach whatever its mechanism's own place.
		if (parent != null) go.transform.parent = parent.transform;
		// The collider gives raycasts something to hit; without it the part cannot be aimed at or
		// clicked.
		go.AddComponent<BoxCollider>().size = new Vector3(0.25f, 0.25f, 0.25f);
		return go;
	}

	// A prop with its Item, within reach
	static GameObject Prop (string name, float angle, bool collectable = false, Component parent = null)
	{
		GameObject go = Reach(name, angle, parent);
		go.AddComponent<MeshRenderer>();
		Item item = go.AddComponent<Item>();
		// The renderer starts with the material named after the object, which is how tests tell
		// the plain look from the highlight by reading renderer.material.name.
		item.OriginalMaterial = go.renderer.material = Host.Material(name);
		// The highlight material is named RimShaded, the name the aiming test expects while the
		// aim rests on an item.
		item.RimShadedMaterial = Host.Material("RimShaded");
		// Collectable props take the highlightable tag, and their rotateobject component is added
		// disabled.
		if (collectable) {
			go.tag = "highlightable";
			go.AddComponent<rotateobject>().enabled = false;
		}
		return go;
	}

	/// <summary>
	/// LookAt turns the camera only; the frame after it lets the picking scripts see the new aim
	/// before the caller asserts.
	/// </summary>
	static void Aim (string name) { Camera.main.transform.LookAt(Find(name).transform.position); Host.Step(); }
	/// <summary>
	/// An x rotation of -60 pitches the view 60° upward, where none of the tests' parts are placed.
	/// </summary>
	static void AimAtTheSky () { Camera.main.transform.rotation = Quaternion.Euler(-60f, 0f, 0f); Host.Step(); }

	/// <summary>
	/// Moves the player z units along its own facing; the two frames give the move time to take
	/// effect before the test goes on.
	/// </summary>
	static void Teleport (float z) { Find("Player").transform.position += Find("Player").transform.rotation * new Vector3(0, 0, z); Host.Step(2); }

	// A child object at its parent's place
	static GameObject Part (string name, Component parent)
	{
		GameObject part = new GameObject(name);
		part.transform.parent = parent.transform;
		// A zero localPosition after parenting puts the child exactly on its parent, wherever the
		// parent stands.
		part.transform.localPosition = Vector3.zero;
		return part;
	}

	// The Player's own Island: an item is examined and picked up, and Escape pauses and resumes.
	[Fact]
	public void InThePlayersIslandTheKettleIsExaminedTheKeysTakenAndEscapePausesAndResumes ()
	{
		StringWriter output = new StringWriter();
		// The script starts a game from the main menu through the prologue checkpoint, then
		// examines the kettle with E, collects the keys, opens the pause menu with Escape and
		// resumes.
		Program.Play(new StringReader("wait 30\nclick Explore the island\nwait 5\nclick Checkpoint_Prologue_StartingPoint\nwait 1\nclick ConfirmationButton\n"
			+ "wait 12\nclick Kettle\nkey E\nwait 1\nclick Wood Shed Keys\nwait 1\nkey Escape\nclick Resume Game\nwait 2\n"), output);
		// The asserted indices depend on the order in which Program.Play writes its output for
		// this exact script; changing any command shifts the lines.
		string[] lines = output.ToString().Split('\n');
		Assert.StartsWith("[Island]", lines[7]);
		Assert.Contains("(" + Localization.geKettle() + ") | citeal", lines[10]);
		Assert.Contains(Localization.getInventory_Item_Added(), lines[12]);
		Assert.Contains(Localization.getResume_Game(), lines[13]);
		Assert.DoesNotContain(Localization.getResume_Game(), lines[15]);
		// Only the keys were collected, so the inventory holds one item.
		Assert.Equal(1, Logic<Inventory>().GetTotalItemsNumber());
	}

	// Read player input ------------------------------------------------------------------------

	[Fact]
	public void HoldingForwardWalksAndKeepsThePauseMenuShut ()
	{
		LoadIsland();
		InGameKeys keys = Logic<InGameKeys>();
		// Waiting 0.6 s first matters: the next test shows that keys pressed in the first half
		// second are not read.
		Host.Run(0.6f);
		Host.Press(KeyCode.W);
		Host.Run(0.2f);
		// While walking, CanEscapeBeActivated is false, so the Escape tap below must leave the
		// pause menu shut.
		Assert.True(keys.Key_Forwards_Pressed && keys.AreWeWalking && !keys.CanEscapeBeActivated);
		Host.Tap(KeyCode.Escape);
		Assert.False(LeaveThisIsland_NEW.ShowText);

		Host.Release(KeyCode.W);
		// Five frames after release are enough for walking to end and for Escape to be allowed
		// again.
		Host.Step(5);
		Assert.False(keys.Key_Forwards_Pressed || keys.AreWeWalking);
		Assert.True(keys.CanEscapeBeActivated);
		Host.Press(KeyCode.LeftArrow);
		Host.Step();
		Assert.True(keys.Key_LeftArrow_Pressed);
	}

	[Fact]
	public void KeysAreReadHalfASecondInAndTheNewGameIntroKeepsControlOff ()
	{
		// Flagging checkpoint 0 as started is the new-game intro case, in which the test expects
		// control to stay off.
		GlobalData.Instance.CheckPoint0_Started = true;
		LoadIsland();
		CharacterMotor motor = Find("Player").GetComponent<CharacterMotor>();
		// The test switches control off itself; the final assert checks that nothing in the first
		// 0.6 s turns it back on.
		motor.canControl = false;
		Host.Press(KeyCode.D);
		Host.Step();
		// A key held during the level's first frame is not read yet.
		Assert.False(Logic<InGameKeys>().Key_StrafeRight_Pressed);

		Host.Release(KeyCode.D);
		// After 0.6 s, the same press is read on the next frame.
		Host.Run(0.6f);
		Host.Press(KeyCode.D);
		Host.Step();
		Assert.True(Logic<InGameKeys>().Key_StrafeRight_Pressed);
		Assert.False(motor.canControl);
	}

	[Fact]
	public void TheRightButtonStaysPressedUntilReleasedAndTheCursorIsAShareOfTheScreen ()
	{
		LoadIsland();
		InGameMouse mouse = Logic<InGameMouse>();
		// CursorPosition is expected to be the mouse position as a share of the screen: (480, 810)
		// gives (0.25, 0.75) on a 1920 by 1080 screen, since 480/1920 = 0.25 and 810/1080 = 0.75.
		Host.MoveMouse(480, 810);
		Host.MouseDown(1);
		Host.Step(3);
		Assert.True(mouse.RButtonPressed);
		Assert.Equal(new Vector2(0.25f, 0.75f), mouse.CursorPosition);
		// The button reads as pressed for as long as it is held, over three frames above, and
		// clears on the frame after release.
		Host.MouseUp(1);
		Host.Step();
		Assert.False(mouse.RButtonPressed);
	}

	[Fact]
	public void TheGamepadActivatesCountsAnExamineOnReleaseAndItsDpadOpensTheInventory ()
	{
		LoadIsland();
		InGameJoypad pad = Logic<InGameJoypad>();
		Host.Press(KeyCode.JoystickButton0);
		Host.Step();
		Assert.True(pad.Button_Activate_Pressed);
		Host.Release(KeyCode.JoystickButton0);
		// The examine is counted on release, so a tap of button 2 raises ObjectsExamined from 0 to
		// 1.
		Host.Tap(KeyCode.JoystickButton2);
		Assert.Equal(1, StatisticsData.Instance.ObjectsExamined);

		// The keys are collected first so the inventory has an item to show.
		Program.ClickOn("Wood Shed Keys");
		// The dpad is an axis, not a button: -1 opens the inventory, the axis returns to 0 for a
		// frame, and a fresh -1 shuts it again.
		Host.SetAxis("DPAD UD", -1f);
		Host.Step();
		Assert.True(Logic<Inventory>().ShowInventoryBool);
		Host.SetAxis("DPAD UD", 0f);
		Host.Step();
		Host.SetAxis("DPAD UD", -1f);
		Host.Step();
		Assert.False(Logic<Inventory>().ShowInventoryBool);
	}

	// Move the player ---------------------------------------------------------------------------

	[Fact]
	public void ForwardAndStrafeWalkTheDiagonalWithFootstepsFromTheGround ()
	{
		// A 200 by 200 box collider on the terrain gives the player ground to walk on during the
		// test.
		LoadIsland(() => Find("Terrain").AddComponent<BoxCollider>().size = new Vector3(200f, 1f, 200f));
		FootFallSoundProcessor footsteps = Find("Player").GetComponent<FootFallSoundProcessor>();
		// Full weight in the splatmap's red channel at pixel (0, 0); the test expects the leaves
		// footstep clip from that weight.
		footsteps.Splatmap0.SetPixel(0, 0, new Color(1f, 0f, 0f, 0f));
		Vector3 start = Find("Player").transform.position;
		Host.Run(0.6f);
		Host.Press(KeyCode.W);
		Host.Press(KeyCode.D);
		Host.Run(1.2f);

		Quaternion facing = Find("Player").transform.rotation;
		// Forward plus strafe right gives (1, 0, 1) normalized, so each component is 1/√2 ≈ 0.7071
		// in the player's frame.
		AssertNear(facing * new Vector3(0.7071f, 0f, 0.7071f), Find("Player").GetComponent<CharacterMotor>().inputMoveDirection);
		AssertNear(facing * Vector3.forward, Camera.main.transform.rotation * Vector3.forward);
		Vector3 walked = Quaternion.Inverse(facing) * (Find("Player").transform.position - start);
		// Equal sideways and forward travel in the player's own frame, to three decimals, means a
		// 45° diagonal.
		Assert.Equal(walked.x, walked.z, 3);
		Assert.Equal("LeavesSoundClip", footsteps.AudioSource.clip.name);
		// Three footstep sounds are expected over 1.2 s of walking.
		Assert.Equal(3, footsteps.AudioSource.Plays);
	}

	// In the Player a click on a name and the mouse turn the body and tilt only the camera (up to 60°), so W walks where it looks.
	[Fact]
	public void InThePlayersIslandAClickAndTheMouseTurnTheBodySoThatWalkingFollowsTheLook ()
	{
		Program.Play(new StringReader("wait 30\nclick Explore the island\nwait 5\nclick Checkpoint_Prologue_StartingPoint\nwait 1\nclick ConfirmationButton\n"
			+ "wait 12\nclick Kettle\nmouse 980 640\nhold W\n"), new StringWriter());
		Transform player = Find("Player").transform;
		// The look direction is read once, after the script's mouse move; the player's start is
		// taken at the same moment.
		Vector3 look = Find("Camera").transform.rotation * Vector3.forward, from = player.position;
		Host.Run(0.5f);
		// A y component of 0.866 is sin 60°, so the camera is pitched up at its 60° limit.
		Assert.Equal(0.866f, look.y, 2);
		// The walk is compared with the look flattened to the ground (y dropped, then normalized),
		// because only the camera tilts and the body turns about the vertical.
		AssertNear(new Vector3(look.x, 0f, look.z).normalized, (player.position - from).normalized);
	}

	[Fact]
	public void TheBodyIdlesLimpsOrWalksWithTheStickAndRaisesTheSextant ()
	{
		LoadIsland();
		GameObject body = Find("Fisherman_Modified_02_ExportTest2@injured_walk_1");
		Host.Run(0.6f);
		// After 0.6 s standing still, the body plays the idle clip.
		Assert.Equal("old_man_idle_1", body.animation.Playing);
		Host.Press(KeyCode.W);
		Host.Run(0.2f);
		Assert.Equal("injured_walk_1", body.animation.Playing);
		// Having the stick swaps the limp for the plain walking clip on the next frame.
		body.GetComponent<PlayerAnimations>().PlayerHasWalkingStick = true;
		Host.Step();
		Assert.Equal("Walking", body.animation.Playing);

		body.GetComponent<PlayerAnimations>().PlaySextantUpAnimation = true;
		Host.Step();
		Assert.Equal("RightArmUp", body.animation.Playing);
		// RightArmSextantIdle must not be queued within 0.9 s but must be within a further 0.2 s,
		// so it follows the raise by about a second.
		Assert.False(Host.RunUntil(() => body.animation.Queued.Contains("RightArmSextantIdle"), 0.9f));
		Assert.True(Host.RunUntil(() => body.animation.Queued.Contains("RightArmSextantIdle"), 0.2f));
		// Setting the flag again while the arm is up restarts RightArmUp.
		body.GetComponent<PlayerAnimations>().PlaySextantUpAnimation = true;
		Host.Step();
		Assert.Equal("RightArmUp", body.animation.Playing);
	}

	// Aim at things -----------------------------------------------------------------------------

	[Fact]
	public void AimingAtTheKeysShowsTheHandAndHighlightsThemUntilTheAimLeaves ()
	{
		LoadIsland();
		RayCastingAndPicking picking = Logic<RayCastingAndPicking>();
		GameObject keys = Find("Wood Shed Keys");
		Aim("Wood Shed Keys");
		// The hand cursor is a 36-pixel square centred on its anchor, since the inset starts at
		// -18, -18.
		Assert.Equal("HandTexture", picking.GuiCrosshair.texture.name);
		Assert.Equal(new Rect(-18f, -18f, 36f, 36f), picking.GuiCrosshair.pixelInset);
		// While aimed at, the keys wear the RimShaded material.
		Assert.Equal("RimShaded", keys.renderer.material.name);

		AimAtTheSky();
		Assert.Equal("CrossTexture", picking.GuiCrosshair.texture.name);
		// Off target, the crosshair is the 26-pixel cross, and the keys get back their own
		// material.
		Assert.Equal(new Rect(-13f, -13f, 26f, 26f), picking.GuiCrosshair.pixelInset);
		Assert.Equal("Wood Shed Keys", keys.renderer.material.name);
	}

	[Fact]
	public void TheFirstExaminableInSightShowsTheInfoIconAndClearsTheHint ()
	{
		LoadIsland();
		// One frame before aiming lets the level's Start methods run.
		Host.Step();
		Aim("Kettle");
		Assert.Equal("InfoTexture", Logic<RayCastingAndPicking>().GuiCrosshair.texture.name);
		// The hint object named FeedbackText is expected to be destroyed, so Find returns null.
		Assert.Null(Find("FeedbackText"));
		Assert.True(GlobalData.Instance.HaveWeLookedAtAItemYet);
		// The first look is also stored in PlayerPrefs under HAVEWESEENANITEMYET, so it is
		// remembered across runs.
		Assert.Equal(1, PlayerPrefs.GetInt("HAVEWESEENANITEMYET"));
	}

	[Fact]
	public void AimingAtATriangleTopShowsTheKeyboardOverlayUntilTheAimLeavesForTheSky ()
	{
		TurnTriTop top = null;
		LoadIsland(() => {
			GameObject go = Reach("TriAngle_Top2", 0f);
			go.AddComponent<AudioSource>();
			top = go.AddComponent<TurnTriTop>();
			// The top serves as its own pivot.
			top.Pivot = go;
		});
		GUITexture overlay = Find("KeyboardOverlay").guiTexture;
		Host.Step();
		Aim("TriAngle_Top2");
		Host.Run(0.6f);
		Assert.True(top.IsHandOverWoodenTop && overlay.enabled);
		// With the hand over the top, the keyboard overlay shows at half opacity after 0.6 s.
		Assert.Equal(0.5f, overlay.color.a);

		AimAtTheSky();
		Host.Run(0.6f);
		Assert.False(top.IsHandOverWoodenTop || overlay.enabled);
	}

	[Fact]
	public void TheCrosshairHalfShowsStandingAndHidesWalkingOrInACameraTrack ()
	{
		LoadIsland();
		FadeTexture_Bool fader = Find("Information Pointer").GetComponent<FadeTexture_Bool>();
		Host.Run(0.6f);
		Assert.Equal(0.5f, fader.guiTexture.color.a);
		// While standing, the cursor is locked and the crosshair holds at half opacity.
		Assert.True(Screen.lockCursor);
		Host.Press(KeyCode.W);
		// Walking for 0.7 s fades the crosshair fully out, and stopping for 0.7 s brings it back
		// to 0.5.
		Host.Run(0.7f);
		Assert.Equal(0f, fader.guiTexture.color.a);
		Host.Release(KeyCode.W);
		Host.Run(0.7f);
		Assert.Equal(0.5f, fader.guiTexture.color.a);

		// Both flags are set together, so this checks only that together they hide the crosshair
		// and unlock the cursor, not which flag does which.
		fader.CameraTrackPlaying = true;
		fader.InGameConfirmationShowing = true;
		Host.Step();
		Assert.Equal(0f, fader.guiTexture.color.a);
		Assert.False(Screen.lockCursor);
	}

	[Fact]
	public void ACollectableFlashesRedEveryFiveSecondsOnlyWithHighlightsOn ()
	{
		GlobalData.Instance.ObjectHighlights_On = true;
		CollectableFlash on = null, off = null;
		// This flasher starts while highlights are on; the flag is switched off before the second
		// one is built.
		Host.Build(() => (on = Add<CollectableFlash>("Spinner1")).Mat = Host.Material("Spinner"));
		Host.Step();
		GlobalData.Instance.ObjectHighlights_On = false;
		Host.Build(() => (off = Add<CollectableFlash>("Spinner2")).Mat = Host.Material("Spinner"));
		float peak = 0, offPeak = 0;
		// The peak of the red emission is recorded across 125 frames.
		for (int i = 0; i < 125; i++) {
			Host.Step();
			peak = System.Math.Max(peak, on.Mat.GetColor("_Emission").r);
			offPeak = System.Math.Max(offPeak, off.Mat.GetColor("_Emission").r);
		}
		// The flash peaks between 0.25 and 0.255 and is back to 0 by the last of the 125 frames.
		Assert.InRange(peak, 0.25f, 0.255f);
		Assert.Equal(0f, on.Mat.GetColor("_Emission").r);
		// Built with highlights off, the second flasher never lights, while the first keeps
		// flashing after the flag changed, so the flag is read when each starts.
		Assert.True(offPeak < 0.01f);
		Host.Run(3f);
		// Three more seconds bring the next flash.
		Assert.True(on.Mat.GetColor("_Emission").r > 0f);
	}

	// Drag loose objects -------------------------------------------------------------------------

	[Fact]
	public void TheRightButtonDragsALooseBodyOnOneSpringAndLetsItGo ()
	{
		Rigidbody barrel = null;
		LoadIsland(() => barrel = Prop("Barrel", 0f).AddComponent<Rigidbody>());
		RayCastingAndPicking picking = Logic<RayCastingAndPicking>();
		Aim("Barrel");
		// The mouse sits at the screen centre, so the right-button ray passes through the aimed
		// barrel.
		Host.MoveMouse(Screen.width / 2f, Screen.height / 2f);
		Host.MouseDown(1);
		Host.Step(4);
		SpringJoint joint = Find("Rigidbody dragger").GetComponent<SpringJoint>();
		Assert.Same(barrel, joint.connectedBody);
		Assert.True(joint.gameObject.GetComponent<Rigidbody>().isKinematic);
		// While held, the joint spring is 50, damper 5 and max distance 0.2, and the barrel's drag
		// is raised to 10.
		Assert.Equal((50f, 5f, 0.2f, 10f), (joint.spring, joint.damper, joint.maxDistance, barrel.drag));
		// The dragger's anchor sits 1.075 units along the pick ray.
		AssertNear(picking.Ray.GetPoint(1.075f), joint.transform.position);
		// Exactly one unfinished DragMyObject coroutine owned by the picking script may exist
		// while dragging; a second would fail this.
		Assert.Single(Engine.Coroutines, c => c.owner == picking && !c.done && c.routine.GetType().Name.Contains("DragMyObject"));
		Vector3 grabbedAt = barrel.transform.position;
		Host.MoveMouse(Screen.width * 0.9f, Screen.height / 2f);
		Host.Step();
		// After the mouse moves to 90% of the width, the anchor follows the new mouse ray within
		// one frame.
		AssertNear(Camera.main.ScreenPointToRay(Input.mousePosition).GetPoint(1.075f), joint.transform.position);
		Host.Step(10);
		// Ten more frames let the spring pull the barrel more than 0.3 units from where it was
		// grabbed.
		Assert.True(Vector3.Distance(barrel.transform.position, grabbedAt) > 0.3f);

		Host.MouseUp(1);
		Host.Step();
		Assert.Null(joint.connectedBody);
		// Letting go frees the joint and puts drag and angular drag at Unity's Rigidbody defaults,
		// 0 and 0.05.
		Assert.Equal((0f, 0.05f), (barrel.drag, barrel.angularDrag));
	}

	// Pick items up into the inventory ----------------------------------------------------------

	[Fact]
	public void ClickingTheKeysPutsThemInTheInventoryThatTheIKeyShowsAndHides ()
	{
		// standing inside the checkpoint-11 volume (until its trigger goes, at the end of the click's frame)
		LoadIsland();
		Host.Step();
		Find("Checkpoint11").transform.position = Find("Player").transform.position;
		GameObject keys = Find("Wood Shed Keys");
		Program.ClickOn("Wood Shed Keys");
		Inventory inventory = Logic<Inventory>();
		Assert.Equal(1, inventory.GetTotalItemsNumber());
		// Collecting marks the item and enables its rotateobject component.
		Assert.True(keys.GetComponent<Item>().Collected && keys.GetComponent<rotateobject>().enabled);
		Assert.Equal("Untagged", keys.tag);
		// The keys lose their tag and leave WorldItems' highlightable list, so they are no longer
		// picked out in the world.
		Assert.DoesNotContain(keys, Find("__Game Logic").GetComponent<WorldItems>().ItemsHighlightable);
		Assert.Same(Find("Inventory Camera").transform, keys.transform.parent);
		// Collected items move under the inventory camera, at (-4, -1002.25, 5) on layer 12, and
		// stay hidden until the inventory opens.
		AssertNear(new Vector3(-4f, -1002.25f, 5f), keys.transform.position);
		Assert.Equal(12, keys.layer);
		Assert.False(keys.renderer.enabled);
		Host.Run(0.5f);
		// The item-added message is on screen within 0.5 s.
		Assert.Contains(Localization.getInventory_Item_Added(), Host.ScreenTexts());

		Host.Tap(KeyCode.I);
		Host.Run(1.1f);
		GUIText label = Find("InventoryLabel").guiText;
		Assert.True(inventory.ShowInventoryBool && keys.renderer.enabled);
		Assert.Equal(Localization.getInventory_A_Set_Of_Keys(), label.text);
		// After 1.1 s open, the item's label has faded in to half opacity.
		Assert.Equal(0.5f, label.material.color.a);
		Host.Tap(KeyCode.I);
		Assert.False(inventory.ShowInventoryBool || keys.renderer.enabled);

		// shut again while its label still fades in, the inventory's label then fades out
		Host.Run(1.1f);
		// Opened, then shut a frame later, while the label is still fading in.
		Host.Tap(KeyCode.I);
		Host.Step();
		Host.Tap(KeyCode.I);
		Host.Run(2.5f);
		Assert.False(label.enabled);
	}

	[Fact]
	public void TheInventoryKeysStepThroughTheItemsWithinTheirCount ()
	{
		// A second collectable, placed straight ahead, gives the inventory two items.
		LoadIsland(() => Prop("Safe_Combination", 0f, true));
		Host.Step();
		Program.ClickOn("Wood Shed Keys");
		Program.ClickOn("Safe_Combination");
		Host.Run(0.5f);
		Inventory inventory = Logic<Inventory>();
		GUIText label = Find("InventoryLabel").guiText;
		Host.Tap(KeyCode.I);
		Host.Tap(KeyCode.X);
		Host.Tap(KeyCode.X);
		// Two X taps from index 0 end at 1, not back at 0, so with two items the selection stops
		// at the last one instead of wrapping.
		Assert.Equal(1, inventory.SelectIndex);
		Assert.Equal(Localization.getPuzzle_Safe_Combination(), label.text);
		Host.Tap(KeyCode.Z);
		Host.Tap(KeyCode.Z);
		// Likewise two Z taps stop at index 0.
		Assert.Equal(0, inventory.SelectIndex);
		Assert.Equal(Localization.getInventory_A_Set_Of_Keys(), label.text);

		// The label is off again 4.5 s after the last selection change.
		Host.Run(4.5f);
		Assert.False(label.enabled);
	}

	// Examine objects ---------------------------------------------------------------------------

	[Fact]
	public void ExaminingTheKettleCaptionsItInEnglishAndIrishAndJournalsItOnce ()
	{
		LoadIsland();
		Aim("Kettle");
		Host.Tap(KeyCode.E);
		GUIText english = Find("ObjHUDDesc_English").guiText, irish = Find("ObjHUDDesc_Irish").guiText;
		// The English caption is the localized name in brackets, while the Irish one is fixed
		// text.
		Assert.Equal("(" + Localization.geKettle() + ")", english.text);
		Assert.Equal("citeal", irish.text);
		Host.Run(2.6f);
		// At 2.6 s the English caption is fully white.
		Assert.Equal(Color.white, english.material.color);
		Host.Run(1.5f);
		// By 4.1 s the Irish caption keeps full red while green has dropped below 0.9, a shift
		// toward red.
		Assert.True(irish.material.color.r == 1f && irish.material.color.g < 0.9f);
		Host.Run(1.2f);
		// After 5.3 s in all, the caption object is gone.
		Assert.Null(Find("ObjHUDDesc"));

		Host.Tap(KeyCode.E);
		// A second examine of the same kettle adds no second journal entry, yet it still counts in
		// ObjectsExamined, which reaches 2.
		Assert.Single(Logic<Journal>().ReturnJournal());
		Assert.Equal(2, StatisticsData.Instance.ObjectsExamined);
	}

	[Fact]
	public void ItemsTakeTheirNameAndDescriptionFromTheirObjectsName ()
	{
		// In the demo build some items are removed, as the cross's check below shows.
		GlobalData.Instance.ThisBuildIsADemo = true;
		Item safe = null, can = null, lid = null, cross = null;
		Host.Build(() => {
			safe = Add<Item>("Safe");
			can = Add<Item>("Generator Jerry Can 3");
			lid = Add<Item>("SemaphoreLid");
			cross = Add<Item>("StBrigidCross_07");
		});
		Host.Step();
		// Safe gets ID 1 because ResetGame set the item counter to 0 and it is the first item
		// built; the jerry can then gets 2.
		Assert.Equal(("Safe", Localization.getPuzzle_Safe(), 1), (safe.Name, safe.LongDescEnglish, safe.ID));
		// The trailing " 3" is dropped from the object's name to make the item's name.
		Assert.Equal(("Generator Jerry Can", 2), (can.Name, can.ID));
		Assert.Equal(Localization.getPuzzle_Semaphore_GlassLid(), lid.LongDescEnglish);
		// Unity's == treats a destroyed object as null, while Assert.Null checks the C# reference,
		// which outlives Destroy; so the comparison is written out to detect the destroyed cross.
		Assert.True(cross == null);
	}

	[Fact]
	public void ThePropsPropagatorGivesPhotoFramesAndBodiesTheirItems ()
	{
		GameObject[] props = null;
		LoadIsland(() => {
			props = new[] { "Photoframe02", "Photoframe04", "Woman 01 DeadAtTable", "Woman 02 laying 01 BlueGreen" }.Select(n => new GameObject(n)).ToArray();
			foreach (GameObject go in props) go.AddComponent<BoxCollider>();
			// The propagator reads its props from WorldItems.ItemsPlacedTerrainAssets, so the list
			// must be set before the level's first frame.
			Find("__Game Logic").GetComponent<WorldItems>().ItemsPlacedTerrainAssets = props;
		});
		Host.Step(2);
		Assert.Equal("Photo Frame", props[0].GetComponent<Item>().Name);
		// A photo frame gets an Item named Photo Frame, a collider 0.08 high and no Rigidbody.
		Assert.Equal(0.08f, props[0].GetComponent<BoxCollider>().size.y);
		Assert.Null(props[0].GetComponent<Rigidbody>());
		// Both photo frames are moved to layer 4.
		Assert.Equal(new[] { 4, 4 }, new[] { props[0].layer, props[1].layer });
		// The two bodies get Items with different names.
		Assert.NotEqual(props[2].GetComponent<Item>().Name, props[3].GetComponent<Item>().Name);
	}

	[Fact]
	public void ThreeDTextFacesThePlayerFadesInAndOutAndGoes ()
	{
		ThreeDObjectText text = null;
		TextMesh english = null;
		LoadIsland(() => {
			text = Add<ThreeDObjectText>("ThreeDObjectInfoText");
			// The text is placed 2 units right of and 3 ahead of the player in world axes, off the
			// straight line so facing the player needs a real turn.
			text.transform.position = Find("Player").transform.position + new Vector3(2f, 0f, 3f);
			english = Part("3D Text English", text).AddComponent<TextMesh>();
			english.gameObject.AddComponent<MeshRenderer>();
			english.gameObject.AddComponent<ThreeDtextCameraOrientation>();
			Part("3D Text Irish", text).AddComponent<TextMesh>().gameObject.AddComponent<MeshRenderer>();
		});
		Host.Step();
		text.EnglishString = "Boat";
		text.IrishString = "bád";
		// The strings are set before ShowText, which the test raises last.
		text.ShowText = true;
		Host.Run(2.1f);
		Assert.Equal("Boat", english.text);
		Assert.Equal(1f, english.renderer.material.color.a);
		// After 2.1 s the English text is fully opaque, mirrored in x, and its forward points at
		// the player.
		Assert.Equal(new Vector3(-1f, 1f, 1f), english.transform.localScale);
		AssertNear((Find("Player").transform.position - english.transform.position).normalized, english.transform.rotation * Vector3.forward);
		Host.Run(4.1f);
		// About 6.2 s after showing, the text object is destroyed; the == null comparison detects
		// a destroyed object.
		Assert.True(text == null);
	}

	// Compass ------------------------------------------------------------------------------------

	[Fact]
	public void HoldingQRaisesTheCompassTurnedWithThePlayerAndLettingGoHidesIt ()
	{
		LoadIsland();
		Compass compass = Find("Compass").GetComponent<Compass>();
		Renderer clock = compass.CompassClockMat.renderer, dial = compass.CompassClockDialMat.renderer;
		Host.Run(0.6f);
		Assert.False(clock.enabled || dial.enabled);
		// The player is turned 30° before Q is pressed, so the compass has a heading to show.
		Find("Player").transform.rotation = Quaternion.Euler(0f, 30f, 0f);
		Host.Press(KeyCode.Q);
		Host.Run(0.5f);
		Assert.True(clock.enabled && dial.enabled);
		// Half a second after Q, the clock is midway through its fade, between 0.4 and 0.6 alpha.
		Assert.InRange(clock.material.color.a, 0.4f, 0.6f);
		Host.Run(0.7f);
		Assert.Equal(1f, dial.material.color.a);
		// The player's 30° yaw appears as the x term of the compass rotation, Euler(30 - 270, 90,
		// 270).
		AssertTurned(Quaternion.Euler(30f - 270f, 90f, 270f), compass.transform.rotation);

		Host.Release(KeyCode.Q);
		Host.Run(1.1f);
		// 1.1 s after letting go, both renderers are off.
		Assert.False(clock.enabled || dial.enabled);
	}

	// HUD messages and overlays ------------------------------------------------------------------

	[Fact]
	public void AFeedbackLineFadesInWhiteThenOutRedAndGoesAtItsPlace ()
	{
		LoadIsland();
		Host.Step();
		PuzzleFeedbackText feedback = Find("FeedbackText").GetComponent<PuzzleFeedbackText>();
		feedback.Txt = "X";
		feedback.ShowTextCentre = true;
		Host.Run(2.2f);
		// A centred line sits at (0.5, 0.4) in screen-fraction units.
		AssertNear(new Vector3(0.5f, 0.4f, 0f), feedback.transform.position);
		Assert.Equal(Color.white, feedback.guiText.material.color);
		Assert.Contains("X", Host.ScreenTexts());
		Host.Run(2.3f);
		// The line ends as red at zero alpha, and its GUIText is then disabled.
		Assert.Equal(new Color(1f, 0f, 0f, 0f), feedback.guiText.material.color);
		Assert.False(feedback.guiText.enabled);

		feedback.ShowTextTop = true;
		Host.Step();
		// The top position is y 0.8 and the bottom is 0.1; 4.6 s lets the top line run its course
		// before the bottom one is asked for.
		Assert.Equal(0.8f, feedback.transform.position.y);
		Host.Run(4.6f);
		feedback.ShowTextBottom = true;
		Host.Step();
		Assert.Equal(0.1f, feedback.transform.position.y);
	}

	[Fact]
	public void AnInformationLineFadesInOverThreeSecondsHoldsAndFadesOut ()
	{
		InformationText info = null;
		// The component needs a GUIText on its object.
		Host.Build(() => info = Add<GUIText>("InformationText").gameObject.AddComponent<InformationText>());
		Host.Step();
		info.Txt = "Y";
		info.ShowText = true;
		Host.Run(3.6f);
		// The line reaches full opacity within 3.6 s.
		Assert.Equal(1f, info.guiText.material.color.a);
		Assert.Contains("Y", Host.ScreenTexts());
		Host.Run(2.3f);
		// 2.3 s later it has faded and is disabled.
		Assert.False(info.guiText.enabled);
	}

	[Fact]
	public void TheStatsLineDropsInWithAStatisticAndGoesBackUp ()
	{
		InGameStatsShow stats = null;
		LoadIsland(() => {
			GUIText line = Add<GUIText>("Stats");
			// The line starts at y 1.06, just above the top of the screen in screen-fraction
			// units.
			line.transform.position = new Vector3(0.5f, 1.06f, 0f);
			stats = line.gameObject.AddComponent<InGameStatsShow>();
		});
		Host.Run(3.1f);
		// By 3.1 s it has dropped to 0.99 and shows one of six statistics.
		Assert.Equal(0.99f, stats.transform.position.y, 3);
		string[] stat = { Localization.getStats_Foot_Steps_Taken(), Localization.getStats_kilometres_Walked(), Localization.getStats_Total_No_Objects_Examined(),
			Localization.getStats_Total_No_Secrets_Found(), Localization.getStats_Time_Exploring(), Localization.getStats_MacLaughin_Family_Graves_Found() };
		Assert.Contains(stat, s => stats.guiText.text.StartsWith(s));
		Host.Run(4.1f);
		// By 7.2 s it is back at 1.06 and hidden.
		Assert.Equal(1.06f, stats.transform.position.y, 3);
		Assert.False(stats.guiText.enabled);

		// the time line counts the hours past sixty
		StatisticsData.Instance.TimePlayingSeconds = 61 * 3600 + 5;
		// Which statistic shows rotates, so the test waits up to 60 s for the time line.
		Assert.True(Host.RunUntil(() => stats.guiText.text.StartsWith(Localization.getStats_Time_Exploring()), 60f));
		Assert.StartsWith("Time spent exploring = 61 hours, 0 minutes and ", stats.guiText.text);
	}

	[Fact]
	public void AFadingPictureRisesToItsOpacityAndIsThenDestroyed ()
	{
		FadeGuiTexture fade = null;
		Host.Build(() => {
			GUITexture picture = Add<GUITexture>("Hint");
			// The picture starts fully transparent.
			picture.color = new Color(1f, 1f, 1f, 0f);
			fade = picture.gameObject.AddComponent<FadeGuiTexture>();
		});
		Host.Run(1.5f);
		// It rises to its 0.5 opacity within 1.5 s.
		Assert.Equal(0.5f, fade.guiTexture.color.a);
		Host.Run(3.3f);
		// 4.8 s after start, the picture object has been destroyed.
		Assert.True(fade == null);
	}

	// Place-name caption ---------------------------------------------------------------------------

	static TriggerItem Trigger (TriggerText text, float z)
	{
		GameObject go = new GameObject("Trigger " + text);
		// The trigger is placed z units ahead along the player's own facing, so W or Teleport(z)
		// walks into it.
		go.transform.position = Find("Player").transform.position + Find("Player").transform.rotation * new Vector3(0f, 0f, z);
		go.AddComponent<BoxCollider>().isTrigger = true;
		go.AddComponent<MeshRenderer>();
		TriggerItem trigger = go.AddComponent<TriggerItem>();
		// The enum value selects which place name the trigger captions.
		trigger.TriggerText = text;
		return trigger;
	}

	[Fact]
	public void WalkingIntoTheOverlookCaptionsItsNameThenTheTriggerGoes ()
	{
		TriggerItem trigger = null;
		// Two units ahead, so holding W reaches it within a second.
		LoadIsland(() => trigger = Trigger(TriggerText.OVERLOOK, 2f));
		GUIText caption = Find("World Feedback Text").guiText, irish = Find("World Feedback Text Irish").guiText;
		Host.Run(0.6f);
		Host.Press(KeyCode.W);
		Assert.True(Host.RunUntil(() => caption.enabled, 1f));
		Host.Release(KeyCode.W);
		// The main line carries the Irish place name, and the line named Irish carries the
		// localized name in brackets.
		Assert.Equal("An Sean-Phointe Faire", caption.text);
		Assert.Equal("(" + Localization.getTrigger_Overlook() + ")", irish.text);
		Host.Run(2.2f);
		Assert.Equal(Color.white, irish.material.color);
		Host.Run(1.1f);
		// 3.3 s after the caption shows, the trigger has been destroyed.
		Assert.True(trigger == null);
		Assert.False(caption.enabled || irish.enabled);
	}

	[Fact]
	public void ALongFadeCaptionDoesNotLengthenTheNextOne ()
	{
		TriggerItem shack = null, shed = null;
		LoadIsland(() => {
			// At distance 0 the player starts inside this trigger, so its long caption begins at
			// once.
			shack = Trigger(TriggerText.HERMITS_SHACK, 0f);
			shack.LongFade = true;
			shed = Trigger(TriggerText.STORE_SHED, 20f);
		});
		Host.Run(9.9f);
		// The long caption keeps its trigger for more than 9.9 s, and it is gone by 10.2 s.
		Assert.False(shack == null);
		Host.Run(0.3f);
		Assert.True(shack == null);
		// The next trigger, 20 units ahead, then runs the ordinary length and is gone within 3.3
		// s.
		Teleport(20f);
		Host.Run(3.3f);
		Assert.True(shed == null);
	}

	[Fact]
	public void ASecretFoundDuringACaptionLeavesNeitherTriggerBehind ()
	{
		TriggerItem shed = null, secret = null;
		LoadIsland(() => {
			shed = Trigger(TriggerText.OLD_WOODSHED, 0f);
			secret = Trigger(TriggerText.SECRET, 20f);
		});
		// One second into the woodshed caption, the player is moved into the secret's trigger.
		Host.Run(1f);
		Teleport(20f);
		Assert.Equal(Localization.getTrigger_Secret(), Find("World Feedback Text").guiText.text);
		// A secret's second line is a single space.
		Assert.Equal(" ", Find("World Feedback Text Irish").guiText.text);
		Host.Run(4.5f);
		// Within 4.5 s both triggers are gone.
		Assert.True(shed == null && secret == null);
	}

	// Pause menu -------------------------------------------------------------------------------

	[Fact]
	public void EscapePausesTheIslandAndResumeGameGivesItBack ()
	{
		LoadIsland();
		LeaveThisIsland_NEW menu = Find("Pause Menu").GetComponent<LeaveThisIsland_NEW>();
		AudioSource voice = Find("Player").audio;
		// The clip is 30 s long, which the end of the test relies on.
		voice.clip = Host.Clip("FRENCH_VO2", 30f);
		voice.Play();
		Host.Tap(KeyCode.Escape);
		Host.Step();
		Assert.True(menu.ResumeGameText.enabled && menu.ExitToMainMenuText.enabled && menu.QuitText.enabled && menu.TitleGUI.enabled);
		Assert.Equal(InGameStates.GameState.INGAMEMENU, Find("__Game Logic").GetComponent<InGameStates>().CurrentGameState);
		// The pause stops time: timeScale 0.
		Assert.Equal(0f, Time.timeScale);
		Assert.True(menu.BlurEffect.enabled && Screen.showCursor);
		// The menu takes away movement, both mouse looks and the playing voice.
		Assert.False(menu.CharacterMotorScript.canControl || menu.MouseLook1.enabled || menu.MouseLook2.enabled || voice.isPlaying);
		Assert.Contains(Localization.getResume_Game(), Host.ScreenTexts());

		Program.ClickOn("Resume Game");
		// Two frames after Resume, time, control and the voice are back.
		Host.Step(2);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(menu.CharacterMotorScript.canControl && menu.MouseLook1.enabled && menu.MouseLook2.enabled && voice.isPlaying);
		Assert.False(menu.BlurEffect.enabled);
		Host.Run(1.5f);
		// The menu texts are gone within 1.5 s.
		Assert.DoesNotContain(Localization.getResume_Game(), Host.ScreenTexts());

		// a voice that has ended stays ended when the menu closes
		Host.Run(30f);
		Host.Tap(KeyCode.Escape);
		Host.Step();
		Program.ClickOn("Resume Game");
		Host.Step(2);
		Assert.False(voice.isPlaying);
	}

	[Fact]
	public void ExitToTheMainMenuForgetsTheJourneyOnceConfirmed ()
	{
		GlobalData.Instance.CheckPoint3_Started = true;
		LoadIsland();
		Host.Step();
		// The journal gets one entry, which must be gone after the exit.
		Logic<Journal>().AddJournalEntry(new JournalEntry());
		Host.Tap(KeyCode.Escape);
		Program.ClickOn("Exit to Main Menu");
		// Exit first asks for confirmation; nothing is reset until the confirm click.
		Assert.Contains(Localization.getPlease_Confirm_Your_Choice(), Host.ScreenTexts());
		Program.ClickOn("ConfirmationButton");
		Host.Step();
		Assert.Equal("Main Menu", Application.loadedLevelName);
		// Confirming loads the Main Menu and resets the checkpoint flag, the item counter and the
		// journal.
		Assert.False(GlobalData.Instance.CheckPoint3_Started);
		Assert.Equal(0, Item.staticNumber);
		Assert.Empty(GlobalData.Instance.Journal);
	}

	[Fact]
	public void InSpanishTheMenuTrimsItsExitLabelAndThePadsQuitEndsTheGameOnceConfirmed ()
	{
		GlobalData.Instance.Language = Language.SPANISH;
		LoadIsland();
		Host.Run(1f);
		// The pad's start button opens the pause menu.
		Host.Tap(KeyCode.Joystick1Button7);
		string exit = Localization.getExit_To_Main_Menu();
		// The Spanish exit label is shown without its first and last characters: Substring(1,
		// Length - 2).
		Assert.Equal(exit.Substring(1, exit.Length - 2), Find("Exit to Main Menu").guiText.text);
		// Two separate dpad-down pushes, each released for a frame, move the selection to Quit.
		for (int i = 0; i < 2; i++) {
			Host.SetAxis("DPAD UD", -1f);
			Host.Step();
			Host.SetAxis("DPAD UD", 0f);
			Host.Step();
		}
		Host.Tap(KeyCode.Joystick1Button0);
		// Activating Quit hides the menu texts while the confirmation shows.
		Assert.False(Find("Resume Game").guiText.enabled);
		Program.ClickOn("ConfirmationButton");
		Assert.True(Host.QuitRequested);
	}

	[Fact]
	public void TheOlderPauseMenuShowsInFullAndPausesAForeignVoiceOver ()
	{
		LeaveTheIslandText old = null;
		LoadIsland(() => {
			LeaveThisIsland_NEW menu = Find("Pause Menu").GetComponent<LeaveThisIsland_NEW>();
			// The new menu is disabled, and the older LeaveTheIslandText component takes its
			// place.
			menu.enabled = false;
			old = menu.ResumeGameText.gameObject.AddComponent<LeaveTheIslandText>();
			// Every public instance field of the older type, except MenuShowing, is copied from
			// the field of the same name on the new menu; a field the new menu lacks gives a null
			// FieldInfo and throws.
			foreach (System.Reflection.FieldInfo f in typeof(LeaveTheIslandText).GetFields().Where(f => !f.IsStatic && f.Name != "MenuShowing"))
				f.SetValue(old, typeof(LeaveThisIsland_NEW).GetField(f.Name).GetValue(menu));
		});
		AudioSource voice = old.audioSource2;
		voice.clip = Host.Clip("FRENCH_VO3", 30f);
		voice.Play();
		Host.Tap(KeyCode.Escape);
		Host.Run(1f);
		Assert.Equal(0f, Time.timeScale);
		// One second after Escape, time is stopped, the older menu's text is fully opaque and the
		// voice is paused.
		Assert.Equal(1f, old.guiText.material.color.a);
		Assert.False(voice.isPlaying);
	}

	// Level start-up ---------------------------------------------------------------------------

	[Fact]
	public void TheIslandStartsWithTheChosenQualityShadowsAndEffectsAndNoTitles ()
	{
		GlobalData.Instance.OverallQualitySetting = 2;
		GlobalData.Instance.LightMapShadowDistance = 30;
		GlobalData.Instance.Gfx_Grain_On = false;
		LoadIsland();
		Host.Step();
		// The chosen quality level 2 and shadow distance 30 are applied.
		Assert.Equal((2, 30f), (QualitySettings.Level, QualitySettings.shadowDistance));
		GameObject gui = Find("GUI Camera");
		Assert.False(gui.GetComponent<NoiseAndGrain>().enabled || gui.GetComponent<AntialiasingAsPostEffect>().enabled);
		// Grain is off, and its intensity multiplier is set to 1.75.
		Assert.Equal(1.75f, gui.GetComponent<NoiseAndGrain>().intensityMultiplier);
		Assert.Null(Find("Starting Titles"));
		Assert.Null(Find("__Cut Scenes"));
		Assert.False(Find("Cutscene Camera").camera.enabled);
		Assert.False(Find("__Game Logic").GetComponent<Postprocessor>().SetGreyScale);

		// Zero for both settings falls back to quality 3 and shadow distance 20.
		GlobalData.Instance.OverallQualitySetting = 0;
		GlobalData.Instance.LightMapShadowDistance = 0;
		LoadIsland();
		Host.Step();
		Assert.Equal((3, 20f), (QualitySettings.Level, QualitySettings.shadowDistance));
	}

	[Fact]
	public void InTheEditorTheInspectorSettingsWinAndAFoundWalkingStickIsInHand ()
	{
		AchievementData.Instance.WALKING_STICK = true;
		GlobalData.Instance.StartedACheckpoint = true;
		RayCastingAndPicking picking = null;
		WalkingStickPuzzle stick = null;
		PlayerAnimations body = null;
		MeshRenderer hand = null;
		// No level is loaded; a minimal set of objects is built, with most scripts disabled, so
		// that GameSettings and the walking-stick setup are what act.
		Host.Build(() => {
			GameObject game = new GameObject("__Game Logic");
			game.AddComponent<PropsItemScriptAndPhysicsPropagator>().enabled = false;
			game.AddComponent<Postprocessor>();
			(picking = Add<RayCastingAndPicking>("__Player Logic")).enabled = false;
			Add<Camera>("Cutscene Camera");
			(stick = Add<WalkingStickPuzzle>("WalkingStickPuzzle")).enabled = false;
			(body = Add<PlayerAnimations>("Fisherman_Modified_02_ExportTest2@injured_walk_1")).enabled = false;
			(hand = Add<MeshRenderer>("WalkingStickHand")).enabled = false;
			new GameObject("WalkingStickGround");
			GameSettings settings = game.AddComponent<GameSettings>();
			settings.Language = Language.GERMAN;
		});
		Host.Step();
		// After one frame, GlobalData holds the component's values: sound and music off, language
		// German.
		Assert.Equal((false, false, Language.GERMAN), (GlobalData.Instance.SoundSFXOn, GlobalData.Instance.MusicOn, GlobalData.Instance.Language));
		// With the WALKING_STICK achievement, the stick is found and in hand, the hand's renderer
		// is on and the ground stick is destroyed.
		Assert.True(stick.WalkingStickFound && body.PlayerHasWalkingStick && hand.enabled);
		Assert.Null(Find("WalkingStickGround"));
		// Rigidbody dragging ends up disabled.
		Assert.False(picking.RigidBodyDraggingEnabled);
	}

	[Fact]
	public void FarAssetsAndLightsAreCulledAndTheClipPlanesTakeTheirDefaults ()
	{
		// Zero clipping distances make the cameras take their defaults, checked below as 55 and
		// 150.
		GlobalData.Instance.ObjectClippingDistance = GlobalData.Instance.TerrainClippingDistance = 0;
		MeshRenderer near = null, mid = null, far = null, log = null;
		Light lamp = null, farLamp = null;
		LoadIsland(() => {
			Vector3 p = Find("Player").transform.position;
			System.Func<string, float, MeshRenderer> asset = (name, x) => {
				MeshRenderer r = Add<MeshRenderer>(name);
				r.gameObject.tag = "placedterrainassets";
				r.transform.position = p + new Vector3(x, 0f, 0f);
				r.gameObject.AddComponent<BoxCollider>();
				return r;
			};
			// Assets 3, 7 and 20 units to the side of the player, and a log 3 units the other way.
			near = asset("stone_large_02", 3f);
			mid = asset("Barrel3", 7f);
			far = asset("Barrel", 20f);
			log = asset("log2", -3f);
			System.Func<float, Light> light = x => {
				Light l = Add<Light>("Lamp");
				l.gameObject.tag = "OptimisedLights";
				l.transform.position = p + new Vector3(x, 0f, 0f);
				return l;
			};
			// Lamps 10 and 40 units to the side.
			lamp = light(10f);
			farLamp = light(40f);
			OptimisePlacedTerrainAssets optimise = Add<OptimisePlacedTerrainAssets>("Optimiser");
			optimise.PlayerTrans = Find("Player").transform;
			optimise.cam = Camera.main;
			optimise.ObjectCulling = optimise.ClipPlaneCulling = optimise.LightCulling = true;
		});
		Host.Step(2);
		Assert.Equal((55f, 150f), (Camera.main.layerCullDistances[10], Camera.main.layerCullDistances[11]));
		// The log casts and receives no shadows.
		Assert.False(log.castShadows || log.receiveShadows);
		// At 3 units the renderer and collider stay on; at 7 the renderer stays but the collider
		// goes; at 20 both go. The lamp at 10 stays lit, and the one at 40 goes dark.
		Assert.True(near.enabled && near.collider.enabled && mid.enabled && lamp.enabled);
		Assert.False(mid.collider.enabled || far.enabled || far.collider.enabled || farLamp.enabled);
	}

	// Collectibles -----------------------------------------------------------------------------

	// A secret's postcard within reach, joined to the player's scripts as the Island joins it
	static Postcard PostcardAt (string name, float angle)
	{
		MeshRenderer face = Reach(name, angle).AddComponent<MeshRenderer>();
		// The card's two faces use two materials.
		face.materials = new[] { Host.Material("Front"), Host.Material("Back") };
		Postcard card = face.gameObject.AddComponent<Postcard>();
		// The card is wired to the scripts it switches off while shown: picking, movement, both
		// mouse looks and the crosshair fader.
		card.RayCastingAndPickingScript = Logic<RayCastingAndPicking>();
		card.CharacterMotorScript = Find("Player").GetComponent<CharacterMotor>();
		card.MouseLook1 = Find("Player").GetComponent<MouseLook>();
		card.MouseLook2 = Find("Camera").GetComponent<MouseLook>();
		card.CrosshairFaderTextureBool = Find("Information Pointer").GetComponent<FadeTexture_Bool>();
		return card;
	}

	[Fact]
	public void ClickingAPostcardTakesOverTheViewTurnsItTwiceAndGivesControlBack ()
	{
		Postcard card = null;
		LoadIsland(() => {
			card = PostcardAt("Secret1_Postcard", 0f);
			// A second postcard to the side checks that it cannot be taken while the first is
			// shown.
			PostcardAt("Secret2_Postcard", 90f);
		});
		RayCastingAndPicking picking = Logic<RayCastingAndPicking>();
		CharacterMotor motor = card.CharacterMotorScript;
		Host.Run(0.6f);
		Program.ClickOn("Secret1_Postcard");
		Host.Run(0.5f);
		Assert.True(AchievementData.Instance.SECRET1_FOUND);
		Assert.Equal(1, StatisticsData.Instance.SecretsFound);
		// The message counts secrets found against five: "1" then "5".
		Assert.Contains(Localization.getStBrigidsCrossFound_Part1() + " 1 " + Localization.getStBrigidsCrossFound_Part2() + " 5 " + Localization.getSecretsFoune_Part3(), Host.ScreenTexts());
		Assert.True(card.MR.enabled && card.CrosshairFaderTextureBool.CameraTrackPlaying);
		Assert.False(picking.CanWeExamineAnObject || motor.canControl || card.MouseLook2.enabled);
		// Half a second in, the front material is about half opaque.
		Assert.InRange(card.Mat1.color.a, 0.45f, 0.55f);
		Program.ClickOn("Secret2_Postcard");
		// The click on the second card does not find that secret while the first is shown.
		Assert.False(AchievementData.Instance.SECRET2_FOUND);
		Host.Run(7.2f);
		// By 7.7 s the card has turned 180°.
		AssertTurned(Quaternion.Euler(0f, 180f, 0f), card.transform.rotation);
		Host.Run(7.9f);
		// By 15.6 s control, examining and the camera look are back.
		Assert.True(picking.CanWeExamineAnObject && motor.canControl && card.MouseLook2.enabled);
		Host.Run(1.1f);
		// A second later the card is destroyed.
		Assert.True(card == null);
	}

	[Fact]
	public void TheLastSecretCrossGraveAndCandleCompleteTheirSetsSaySoAndStayCompletedInTheNextRun ()
	{
		AchievementData found = AchievementData.Instance;
		// Numbers 1 to 4 mark all four sets, 5 marks a cross and a candle, and 6 to 21 mark
		// crosses only: 21 crosses, 4 secrets, 4 graves and 5 candles are found before the level
		// starts.
		for (int i = 1; i <= 21; i++) {
			foreach (string set in i <= 4 ? new[] { "CROSS", "SECRET", "GRAVE", "CANDLE" } : i == 5 ? new[] { "CROSS", "CANDLE" } : new[] { "CROSS" })
				typeof(AchievementData).GetField(set + i + "_FOUND").SetValue(found, true);
		}
		LoadIsland(() => {
			Find("HeatFanPuzzle").AddComponent<HeatFan_Puzzle>();
			PostcardAt("Secret5_Postcard", -60f);
			Reach("StBrigidCross_22", -30f);
			Prop("McLaughlinGrave5", 30f);
			// The candle's renderer sits on a CandleShaft child.
			Part("CandleShaft", Prop("Candle6", 60f, true).transform).AddComponent<MeshRenderer>();
		});
		Host.Run(0.6f);
		// Each click should show its set's achievement within 0.3 s.
		foreach (var (name, achievement) in new[] { ("StBrigidCross_22", Localization.getAchievement19()), ("McLaughlinGrave5", Localization.getAchievement9()),
			("Candle6", Localization.getAchievement20()), ("Secret5_Postcard", Localization.getAchievement21()) }) {
			Program.ClickOn(name);
			Host.Run(0.3f);
			Assert.Contains(achievement, Host.ScreenTexts());
		}
		Assert.True(found.SECRETS && found.STBRIDGETS_CROSSES && found.MCLAUGHLINS_GRAVES && found.HEATFAN);
		Assert.Equal(4, found.ACHIEVEMENTS_FOUND);
		// One more of each gives 5 secrets, 22 crosses, 5 graves and 6 candles.
		Assert.Equal((5, 22, 5, 6), (found.HOW_MANY_SECRETS_FOUND, found.HOW_MANY_CROSSES_FOUND, found.HOW_MANY_GRAVES_FOUND, found.HOW_MANY_CANDLES_FOUND));
		Assert.Null(Find("StBrigidCross_22"));

		// the next run's statistics screen shows the sets completed, and the candles are not counted again
		FileIO.SaveQuitData();
		Host.Reset();
		ResetGame();
		LoadLevel("Main Menu");
		LoadLevel("Statistics");
		Host.Step();
		// The statistics screen marks four sets as completed.
		Assert.Equal(4, Host.ScreenTexts().Count(t => t.EndsWith("(Completed)")));
		LoadIsland(() => {
			Find("HeatFanPuzzle").AddComponent<HeatFan_Puzzle>();
			Part("CandleShaft", Prop("Candle6", 60f, true).transform).AddComponent<MeshRenderer>();
		});
		Host.Run(0.6f);
		// Taking candle 6 again in the new run leaves the count of achievements at 4.
		Program.ClickOn("Candle6");
		Assert.Equal(4, AchievementData.Instance.ACHIEVEMENTS_FOUND);
	}

	// Operate props ----------------------------------------------------------------------------

	[Fact]
	public void ClicksOpenTheChestDrawerHintBoxAndStove ()
	{
		ChestMechanism chest = null;
		DrawerOpen drawer = null;
		BridgeHintBox_Puzzle box = null;
		StoveMechanism stove = null;
		LoadIsland(() => {
			chest = Add<ChestMechanism>("Chest");
			chest.gameObject.AddComponent<AudioSource>();
			chest.DrawSlide = Host.Clip("DrawSlide", 1f);
			Reach("ChestDoor", -60f, chest);
			// Parts sit at different angles so each click finds its own part.
			Reach("Chest_Left_Draw", -40f, chest);
			Reach("Chest_Right_Draw", -20f, chest);
			drawer = Prop("Drawer", 20f).AddComponent<DrawerOpen>();
			drawer.gameObject.AddComponent<AudioSource>().clip = Host.Clip("DrawerSlide", 1f);
			box = Add<BridgeHintBox_Puzzle>("BridgeHint_Box");
			box.LeftLid = Reach("BridgeHint_Box_LeftDoor", 40f, box);
			box.LeftLid.AddComponent<AudioSource>();
			stove = Add<StoveMechanism>("OldStove");
			stove.gameObject.AddComponent<AudioSource>();
			Reach("OldStoveDoor", 60f, stove);
		});
		Host.Step();
		Transform leftDraw = chest.transform.Find("Chest_Left_Draw"), door = chest.transform.Find("ChestDoor");
		Vector3 drawerAt = drawer.transform.position, leftDrawAt = leftDraw.position;
		// All five parts are clicked in the same frame.
		foreach (string part in new[] { "ChestDoor", "Chest_Left_Draw", "Drawer", "BridgeHint_Box_LeftDoor", "OldStoveDoor" }) Program.ClickOn(part);
		Assert.Equal("DrawSlide", chest.audio.clip.name);
		Assert.True(chest.audio.isPlaying && drawer.audio.isPlaying);
		Host.Run(1.6f);
		// The left drawer is not yet open at 1.6 s but is by 3.1 s.
		Assert.False(chest.LeftDrawOpen);
		Host.Run(1.5f);
		Assert.True(chest.LeftDrawOpen && box.LidLeftUp);
		// The drawers slide along their own forward axis, 0.26 for the chest's and 0.5 for the
		// lone drawer.
		AssertNear(leftDrawAt + leftDraw.rotation * new Vector3(0f, 0f, 0.26f), leftDraw.position);
		AssertNear(drawerAt + drawer.transform.rotation * new Vector3(0f, 0f, 0.5f), drawer.transform.position);
		// The hint box lid swings -144° about z.
		AssertTurned(Quaternion.Euler(0f, 0f, -144f), box.LeftLid.transform.rotation);
		Host.Run(2f);
		Assert.True(chest.DoorOpen && stove.DoorOpen);
		// The chest door and stove door swing 93.6° in opposite directions.
		AssertTurned(Quaternion.Euler(0f, 93.6f, 0f), door.rotation);
		AssertTurned(Quaternion.Euler(0f, -93.6f, 0f), stove.Door.transform.rotation);

		Program.ClickOn("Drawer");
		Host.Run(1.1f);
		// A second click closes the drawer within 1.1 s and plays its sound a second time.
		AssertNear(drawerAt, drawer.transform.position);
		Assert.Equal(2, drawer.audio.Plays);
	}

	[Fact]
	public void TheTelevisionsSwitchAndDialPlayItsChannelsAndItSwitchesOffAfterThreeMinutes ()
	{
		TVWorking tv = null;
		Renderer screen = null;
		LoadIsland(() => {
			tv = Add<TVWorking>("TVSet");
			Prop("TVSwitch", -30f, false, tv);
			Prop("TVDial", 0f, false, tv);
			screen = Reach("TV", 30f, tv).AddComponent<MeshRenderer>();
			tv.MovieMaterial = Host.Material("Movie");
			tv.NaoiseMaterial = Host.Material("Naoise");
			tv.TaiPanMovieTexture = Host.Movie("TaiPan", 60f);
			tv.NaoiseMovieTexture = Host.Movie("Naoise", 60f);
			tv.PlainTexture = Host.Texture("Plain");
			tv.Setting1Texture = Host.Texture("Channel1");
		});
		Host.Step();
		foreach (string part in new[] { "TVSwitch", "TVDial", "TVDial" }) Program.ClickOn(part);
		// Switch on, then two dial turns, give setting 3, which plays the looping movie on the
		// screen.
		Assert.Equal(3, tv.Setting);
		Assert.Same(tv.MovieMaterial, screen.material);
		Assert.True(tv.TaiPanMovieTexture.isPlaying && tv.TaiPanMovieTexture.loop);
		Host.Run(180f);
		// After 180 s the set is off and the screen shows the plain static texture.
		Assert.False(tv.On || tv.TaiPanMovieTexture.isPlaying);
		Assert.Same(tv.ScreenMaterial, screen.material);
		Assert.Same(tv.PlainTexture, tv.ScreenMaterial.GetTexture("_StaticTex"));

		foreach (string part in new[] { "TVSwitch", "TVDial", "TVDial" }) Program.ClickOn(part);
		// The same three clicks now end on setting 1, with the setting-1 texture and no movie.
		Assert.Equal(1, tv.Setting);
		Assert.Same(tv.ScreenMaterial, screen.material);
		Assert.Same(tv.Setting1Texture, tv.ScreenMaterial.GetTexture("_StaticTex"));
		Assert.False(tv.TaiPanMovieTexture.isPlaying);
	}

	[Fact]
	public void ABuildingLightsSwitchTurnsItOnOnceASecondAndTheDockLightStartsOn ()
	{
		BuildingLights dock = null, hall = null;
		System.Func<string, float, BuildingLights> building = (name, angle) => {
			BuildingLights b = Add<BuildingLights>(name);
			// The bulb stands 90° off the switch, so a click toward the switch hits the switch.
			b.BulbAndCord = Reach("BulbAndCord", angle + 90f, b);
			b.BulbAndCord.AddComponent<MeshRenderer>();
			b.Switch = Reach("BuildingLights_Switch", angle, b);
			b.BuildingLight = Reach("Bulb", angle + 90f, b).AddComponent<Light>();
			b.BulbMaterial = Host.Material("Bulb");
			b.BulbIntensity = 1.5f;
			return b;
		};
		LoadIsland(() => {
			hall = building("BuildingLight", 0f);
			// The dock building is at 180°, behind the player, out of the clicks' way.
			dock = building("BuildingLightDock", 180f);
		});
		Host.Run(3f);
		Assert.True(dock.BuildingLight.enabled);
		// After 3 s the dock light is on near its 1.5 intensity, while the hall light stays off
		// with its switch in the off rotation.
		Assert.InRange(dock.BuildingLight.intensity, 1.45f, 1.5f);
		AssertTurned(new Quaternion(-0.2f, -0.4f, -0.1f, 0.9f), dock.Switch.transform.rotation);
		Assert.False(hall.BuildingLight.enabled);
		AssertTurned(new Quaternion(0f, -0.4f, 0f, 0.9f), hall.Switch.transform.rotation);

		Program.ClickOn("BuildingLights_Switch");
		// Two clicks in the same frame count only once, so the light ends on.
		Program.ClickOn("BuildingLights_Switch");
		Host.Run(3f);
		Assert.True(hall.LightON && hall.BuildingLight.enabled);
		Assert.InRange(hall.BuildingLight.intensity, 1.45f, 1.5f);
		// After 3 s a further click switches it off.
		Program.ClickOn("BuildingLights_Switch");
		Assert.False(hall.LightON);
	}
}
