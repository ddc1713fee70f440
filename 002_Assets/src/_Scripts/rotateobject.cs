using UnityEngine;

// Turns its object about its own axes; the speeds are degrees per frame at 60 frames a second.
public class rotateobject : MonoBehaviour
{
	public float RotateXSpeed;
	public float RotateYSpeed;
	public float RotateZSpeed;

	void Update()
	{
		float frames = Time.deltaTime * 60f;
		transform.Rotate(RotateXSpeed * frames, RotateYSpeed * frames, RotateZSpeed * frames);
	}
}
