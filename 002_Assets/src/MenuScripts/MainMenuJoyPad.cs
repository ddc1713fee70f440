/*
 * Empty MonoBehaviour whose Start and Update do nothing when Unity calls them.
 */
using UnityEngine;

public class MainMenuJoyPad : MonoBehaviour {
	void Start () {
	}
	
	void Update () {
	}
}
