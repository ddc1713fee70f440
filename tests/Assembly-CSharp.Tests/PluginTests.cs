using System.Collections;
using UnityEngine;
using Xunit;

// The stand-ins of stubs/Plugins, where a game job rests on them: iTween's tweens end where they
// were asked to, and CharacterMotor walks at the allowed speed.
public class PluginTests : GameTest
{
	static void Near (Vector3 expected, Vector3 actual)
	{
		Assert.True(Vector3.Distance(expected, actual) < 1e-3f, "expected " + expected + ", got " + actual);
	}

	[Fact]
	public void WellGrateRaisesTheGrateAlongItsOwnUpAndDestroysTheColliders ()
	{
		GameObject grate = new GameObject("Grate");
		grate.transform.position = new Vector3(1, 2, 3);
		grate.transform.rotation = Quaternion.Euler(0, 0, 90);
		GameObject spindle = new GameObject("Spindle");
		spindle.AddComponent<BoxCollider>();
		GameObject crank = new GameObject("CrankHandle");
		crank.AddComponent<BoxCollider>();
		WellGrate well = grate.AddComponent<WellGrate>();
		well.Spindle = spindle;
		well.CrankHandle = crank;
		Host.Step();
		well.RaiseGrate = true;
		Host.Run(1f);
		Assert.True(spindle.collider == null && crank.collider == null);
		Assert.True(grate.transform.position.x < 0.9f);
		Host.Run(25f);
		Near(new Vector3(1 - 1.56f, 2, 3), grate.transform.position);
		Assert.True(well == null);
	}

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

	[Fact]
	public void RotateByTurnsInQuarterTurnsAndASecondMoveByTakesOverWhereTheFirstStopped ()
	{
		GameObject door = new GameObject("Door");
		Hashtable turn = new Hashtable();
		turn.Add("y", 0.25f);
		turn.Add("time", 1f);
		turn.Add("easetype", iTween.EaseType.easeInOutSine);
		iTween.RotateBy(door, turn);
		Host.Run(1.1f);
		Assert.Equal(90f, door.transform.eulerAngles.y, 2);

		iTween.MoveBy(door, new Vector3(0, 0, 1), 1);
		Host.Run(0.5f);
		Vector3 stopped = door.transform.position;
		Assert.InRange(stopped.x, 0.4f, 0.6f);
		Hashtable up = new Hashtable();
		up.Add("y", 2);
		up.Add("time", 1f);
		iTween.MoveBy(door, up);
		Host.Run(1.1f);
		Near(stopped + new Vector3(0, 2, 0), door.transform.position);
	}

	[Fact]
	public void CharacterMotorWalksAtTheAllowedSpeedOnlyWhileItCanControl ()
	{
		CharacterMotor motor = Add<CharacterMotor>("Player");
		motor.transform.rotation = Quaternion.Euler(0, 90, 0);
		CharacterMotorMovement movement = new CharacterMotorMovement();
		movement.maxForwardSpeed = 2f;
		movement.maxBackwardsSpeed = 1f;
		movement.maxSidewaysSpeed = 1f;
		motor.movement = movement;
		motor.inputMoveDirection = motor.transform.rotation * Vector3.forward;
		Host.Run(1f);
		Near(new Vector3(2, 0, 0), motor.transform.position);
		motor.inputMoveDirection = motor.transform.rotation * Vector3.back;
		Host.Run(1f);
		Near(new Vector3(1, 0, 0), motor.transform.position);
		motor.canControl = false;
		Host.Run(1f);
		Near(new Vector3(1, 0, 0), motor.transform.position);
	}
}
