using UnityEngine;

public class ResolutionTest : MonoBehaviour {
	
	// Use this for initialization
	void Start () 
	{
		Resolution[] resolutions = Screen.resolutions;
		
		// Needs a GUIText on this object. It shows the count of resolutions and logs each size.
		this.guiText.text = "Resolutions: " + resolutions.Length;
		foreach (Resolution res in resolutions)
		{
			Debug.Log("Width: " + res.width + " x " + res.height);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
