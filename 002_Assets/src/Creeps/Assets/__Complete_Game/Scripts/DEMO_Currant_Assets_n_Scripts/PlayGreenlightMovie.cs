using UnityEngine;

public class PlayGreenlightMovie : MonoBehaviour {
    public MovieTexture MovTexture;

	// Use this for initialization
	void Start () 
	{
		renderer.material.mainTexture = MovTexture;
		MovTexture.loop = false;
		MovTexture.Play();
		audio.Play();
	}
   
	
	// Update is called once per frame
	void Update () 
	{
		// loop is off, so the first time playback stops the scene switches to the main menu.
		if ( !MovTexture.isPlaying )
		{
			Screen.showCursor = true;
			Application.LoadLevel("Main Menu");
		}
	}
}
