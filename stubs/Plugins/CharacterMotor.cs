// Stands in for CharacterMotor, the first-person walker of Unity's Standard Assets (Character
// Controllers), and its movement settings, written from the game's calls. Each frame, while
// canControl, it moves its transform by inputMoveDirection (a world direction of length up to 1): the
// direction's sideways and forward/backward parts, seen from the transform, are scaled by the speed
// allowed for each, times Time.deltaTime. As it walks, its feet (a metre below it) keep to the ground under
// them, from a step of 0.3 m up to 10 m down. No gravity, jumping or other collisions.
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
		RaycastHit hit;
		if (velocity != Vector3.zero && Physics.Raycast(transform.position + Vector3.down * 0.7f, Vector3.down, out hit, 10f))
			transform.position = hit.point + Vector3.up;
	}
}

// The speeds, in metres a second; one plain default, 6, for all three.
public class CharacterMotorMovement
{
	public float maxForwardSpeed = 6f;
	public float maxSidewaysSpeed = 6f;
	public float maxBackwardsSpeed = 6f;
}
