using UnityEngine;

//Main input.

// Requires the CharacterMotor.
[RequireComponent (typeof (CharacterMotor))]

public class PlayerInputController : MonoBehaviour 
{
	// Robot Character Motor Script.
	private CharacterMotor	motor;
	
	public InGameKeys InGameKeys;

	void Awake ()
	{
		//Bind reference variables.
		motor = GetComponent<CharacterMotor>();
	}
	
	void Update ()
	{				
		// Declare movement variables.
		Vector3 deltaMovement 	= Vector3.zero;
		
		float Movement_Horizontal 	= 0;
		float Movement_Vertical 	= 0;

		if (InGameKeys.Key_StrafeRight_Pressed) 
		{
			Movement_Horizontal 	= 1;
			deltaMovement = new Vector3(Movement_Horizontal, 0, Movement_Vertical);
		}
		else if (InGameKeys.Key_StrafeLeft_Pressed)
		{
			Movement_Horizontal = -1;
			
			deltaMovement = new Vector3(Movement_Horizontal, 0, Movement_Vertical);
		}
		else
		{
			deltaMovement = new Vector3(Input.GetAxis("Horizontal_Controller"), 0, Input.GetAxis("Vertical_Controller"));
		}
		
		//Forward/back.
		if (InGameKeys.Key_Forwards_Pressed) 
		{
			Movement_Vertical 	= 1;
			// A forward/back key rebuilds the vector from key values only, so controller axes are
			// dropped and horizontal stays 0 unless a strafe key is held.
			deltaMovement = new Vector3(Movement_Horizontal, 0, Movement_Vertical);
		}
		else if (InGameKeys.Key_Backwards_Pressed)
		{
			Movement_Vertical = -1;
			
			deltaMovement = new Vector3(Movement_Horizontal, 0, Movement_Vertical);
		}	

		
		
		
		
		// Grab the length of the current movement.
		if(deltaMovement != Vector3.zero)
		{
			float directionLength = deltaMovement.magnitude;

			// Normalize movement (So we don't move faster diagonaly).
			deltaMovement /= directionLength;
			
			// Clamped then squared: a half-tilted stick (0.5) gives 0.25 speed, while a diagonal
			// key pair (length 1.41) stays at 1.
			directionLength = Mathf.Min(1, directionLength);
			
			directionLength *= directionLength;
			
			deltaMovement *= directionLength;
		}
		
		// Move Output
		motor.inputMoveDirection = transform.rotation * deltaMovement;

	}	
}
