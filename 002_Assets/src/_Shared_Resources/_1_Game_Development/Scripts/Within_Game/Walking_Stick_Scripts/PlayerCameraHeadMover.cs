using UnityEngine;

// Bobs the player's camera pivot up and down while the player walks; the walking stick steadies it (BobEnabled = false).
public class PlayerCameraHeadMover : MonoBehaviour
{
	public bool BobEnabled = true;

	private Vector3 _startPosition;
	private Vector3 _lastPosition;
	private float _bobTime;
	private float _bobHeight = 0.05f;
	private float _bobSpeed = 10f;
	private float _walkingSpeed = 0.25f;

	void Start()
	{
		_startPosition = transform.localPosition;
		_lastPosition = transform.position;
	}

	void Update()
	{
		// Walking: the pivot is carried along the ground
		Vector3 moved = transform.position - _lastPosition;
		moved.y = 0f;
		_lastPosition = transform.position;
		bool walking = Time.deltaTime > 0f && moved.magnitude / Time.deltaTime >= _walkingSpeed;

		if (BobEnabled && walking)
		{
			_bobTime += Time.deltaTime * _bobSpeed;
		}
		else
		{
			_bobTime = 0;
		}
		transform.localPosition = _startPosition + Vector3.up * (Mathf.Sin(_bobTime) * _bobHeight);
	}
}
