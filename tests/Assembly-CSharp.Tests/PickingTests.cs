/*
 * Checks clicking on things in the Island: picking up items until the inventory is full, the
 * messages for a locked door and for a missing or wrong item at a receptacle, fitting the right
 * item, and toggling a prop open and shut. Clicks go through Program.ClickOn. Results are read
 * from the inventory on __Player Logic and from the FeedbackText GUIText.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The player's click and examine (RayCastingAndPicking), in the Island level from the Player's loader.
public class PickingTests : GameTest
{
	static Inventory Inventory { get { return GameObject.Find("__Player Logic").GetComponent<Inventory>(); } }

	static string Feedback { get { return GameObject.Find("FeedbackText").guiText.text; } }

	static void AssertPickingRan ()
	{
		// This fails only if a recorded exception came from RayCastingAndPicking; other exceptions
		// are allowed.
		Assert.DoesNotContain(Host.Exceptions, e => e.StackTrace.Contains("RayCastingAndPicking"));
	}

	[Fact]
	public void ALockedDoorSaysSoAndAFullInventoryTakesNoMore ()
	{
		LoadIsland(() => {
			// The pebbles sit at angles from -40 to 60 in steps of 20 (i = 1 gives -40, i = 6
			// gives 60).
			for (int i = 1; i <= 6; i++) Collectable("Pebble" + i, -60f + 20f * i);
		});
		Host.Step();

		for (int i = 1; i <= 6; i++) Program.ClickOn("Pebble" + i);
		// Only five fit. The sixth click leaves Pebble6 with no parent and shows the
		// too-many-items message.
		Assert.Equal(5, Inventory.GetTotalItemsNumber());
		Assert.Null(GameObject.Find("Pebble6").transform.parent);
		Assert.Equal(Localization.getInventory_TooManyItems(), Feedback);

		StandAt("WoodShedPuzzle");
		Program.ClickOn("Old Shed 01_Door");
		Assert.Equal(Localization.getThis_Door_Appears_Locked(), Feedback);
		AssertPickingRan();
	}

	[Fact]
	public void AFoundItemGoesOnItsReceptacleAndAMissingOneIsAskedFor ()
	{
		LoadIsland();
		Host.Step();
		Bridge2_Puzzle bridge = StandAt("Bridge2Puzzle").GetComponent<Bridge2_Puzzle>();
		GameObject pivot = GameObject.Find("Bridge2HandlePivot"), handle = bridge.Handle;
		// The pebble is added after the first step, to be offered as a wrong item.
		Host.Build(() => Collectable("Pebble", -30f));

		Program.ClickOn("Bridge2HandlePivot");
		Assert.Equal(Localization.getI_Need_To_Find_An_Object(), Feedback);
		Program.ClickOn("Pebble");
		Program.ClickOn("Bridge2HandlePivot");
		Assert.Equal(Localization.getThis_Is_Not_The_Right_Object(), Feedback);
		Program.ClickOn("Bridge2_Handle");
		Program.ClickOn("Bridge2HandlePivot");

		Assert.True(bridge.IsHandleInPlace);
		Assert.Same(pivot.transform, handle.transform.parent);
		Assert.True(Vector3.Distance(pivot.transform.position, handle.transform.position) < 0.001f);
		// The fitted handle is parented to the pivot at its position, visible, on layer 10, with
		// its rotateobject off. The pebble is the one item still carried.
		Assert.True(handle.renderer.enabled && handle.layer == 10 && !handle.GetComponent<rotateobject>().enabled);
		Assert.Equal(1, Inventory.GetTotalItemsNumber());
		AssertPickingRan();
	}

	[Fact]
	public void AClickOpensAPropAndTheNextClosesIt ()
	{
		StoveMechanism stove = null;
		LoadIsland(() => {
			stove = Add<StoveMechanism>("OldStove");
			stove.gameObject.AddComponent<AudioSource>();
			Near("OldStoveDoor", 0f, stove.gameObject);
		});
		Host.Step();
		// The closed rotation is kept so the last check can compare the door's forward direction
		// with it, within 0.01.
		Quaternion closed = stove.Door.transform.rotation;

		Program.ClickOn("OldStoveDoor");
		Host.Run(5.1f);
		Assert.True(stove.DoorOpen);
		Program.ClickOn("OldStoveDoor");
		Host.Run(5.1f);
		Assert.False(stove.DoorOpen);

		// a click while the door still swings open lets it finish, and the next click shuts it square
		Program.ClickOn("OldStoveDoor");
		Host.Run(3.5f);
		Program.ClickOn("OldStoveDoor");
		Host.Run(2f);
		Program.ClickOn("OldStoveDoor");
		Host.Run(5.1f);
		Assert.True(Vector3.Distance(closed * Vector3.forward, stove.Door.transform.rotation * Vector3.forward) < 0.01f);
		AssertPickingRan();
	}
}
