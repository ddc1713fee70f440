using UnityEngine;

// A flag that flaps in the wind, and hangs still when the wind drops.
public class FlagMovement : MonoBehaviour
{
	public bool Windy;

	private Quaternion _stillRotation;
	private float _flapTime;
	private float _flapAngle = 15f;
	private float _flapSpeed = 6f;

	void Start()
	{
		_stillRotation = transform.localRotation;
	}

	void Update()
	{
		float angle = 0f;
		if (Windy)
		{
			_flapTime += Time.deltaTime * _flapSpeed;
			angle = Mathf.Sin(_flapTime) * _flapAngle;
		}
		transform.localRotation = _stillRotation * Quaternion.Euler(0f, angle, 0f);
	}
}
