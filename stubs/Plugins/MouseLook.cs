// Stands in for MouseLook, the mouse-look script of Unity's Standard Assets (Character Controllers),
// kept tiny: while enabled it turns its transform by the "Mouse X" and "Mouse Y" axes times the
// sensitivity, yaw about the world's up and pitch about its own right, the mouse taking the pitch no
// further than 60° up or down as Unity's limits do, while a steeper tilt it reads is kept. axes picks
// which of the two it does (a player body usually yaws, its camera pitches).
using UnityEngine;

public class MouseLook : MonoBehaviour
{
	public enum RotationAxes { MouseXAndY = 0, MouseX = 1, MouseY = 2 }

	public RotationAxes axes = RotationAxes.MouseXAndY;
	public float sensitivityX = 15f;
	public float sensitivityY = 15f;

	void Update ()
	{
		if (axes != RotationAxes.MouseY)
			transform.rotation = Quaternion.AngleAxis(Input.GetAxis("Mouse X") * sensitivityX, Vector3.up) * transform.rotation;
		if (axes != RotationAxes.MouseX) {
			Vector3 e = transform.localRotation.eulerAngles;
			float tilt = (e.x + 180f) % 360f - 180f, pitch = tilt - Input.GetAxis("Mouse Y") * sensitivityY;
			transform.localRotation = Quaternion.Euler(System.Math.Clamp(pitch, System.Math.Min(tilt, -60f), System.Math.Max(tilt, 60f)), e.y, 0f);
		}
	}
}
