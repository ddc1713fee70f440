// Stands in for CharacterMotor, the first-person walker of Unity's Standard Assets (Character
// Controllers), and its movement settings, written from the game's calls. Each frame, while
// canControl, it moves its transform by inputMoveDirection (a world direction of length up to 1): the
// direction's sideways and forward/backward parts, seen from the transform, are scaled by the speed
// allowed for each, times Time.deltaTime. No gravity, jumping or collisions.
using UnityEngine;

public class CharacterMotor : MonoBehaviour
{
	public bool canControl = true;
	public Vector3 inputMoveDirection = Vector3.zero;
	public CharacterMotorMovement movement = new CharacterMotorMovement();

	void Update ()
	{
		if (!canControl) return;
		Vector3 local = Quaternion.Inverse(transform.rotation) * inputMoveDirection;
		float forward = local.z >= 0 ? movement.maxForwardSpeed : movement.maxBackwardsSpeed;
		Vector3 velocity = new Vector3(local.x * movement.maxSidewaysSpeed, 0, local.z * forward);
		transform.position += transform.rotation * velocity * Time.deltaTime;
	}
}

// The speeds, in metres a second; one plain default, 6, for all three.
public class CharacterMotorMovement
{
	public float maxForwardSpeed = 6f;
	public float maxSidewaysSpeed = 6f;
	public float maxBackwardsSpeed = 6f;
}
