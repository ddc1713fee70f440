using UnityEngine;

// A shed door that swings in the wind while it rains, and settles when it stops.
public class ShedDoor : MonoBehaviour
{
	public bool IsItRaining;

	private Quaternion _closedRotation;
	private float _swingTime;
	private float _swingAngle = 10f;

	void Start()
	{
		_closedRotation = transform.localRotation;
	}

	void Update()
	{
		float angle = 0f;
		if (IsItRaining)
		{
			_swingTime += Time.deltaTime;
			angle = Mathf.Sin(_swingTime) * _swingAngle;
		}
		transform.localRotation = _closedRotation * Quaternion.Euler(0f, angle, 0f);
	}
}
