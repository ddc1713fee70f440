/*
 * Holds a Light and a Cross reference; Awake and Update are empty.
 */
using UnityEngine;

public class McLaughlinsGraves : MonoBehaviour {

	public Light Light;
	
	public GameObject Cross;
	
	private void Awake() {}

	private void Update() {}
}
