/*
 * Keeps title music playing across scene loads. In scene 0 the object always persists and plays;
 * in scene 1 it does so only when no other "TitleMusic" object is already playing.
 */
using UnityEngine;

public class DontDestroyOnLoadTitleMusic : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		// Looked up before the rename, and self is excluded below, so only a different object
		// counts.
		GameObject existingTitleMusic = GameObject.Find("TitleMusic");
		gameObject.name = "TitleMusic";
		if ( Application.loadedLevel == 0 ) 
		{
			DontDestroyOnLoad(gameObject);
			audio.Play();
		}
		else if (Application.loadedLevel == 1)
		{
			AudioSource titleMusicSource = ( existingTitleMusic != null && existingTitleMusic != gameObject ) ? existingTitleMusic.GetComponent<AudioSource>() : null;
			
			if ( titleMusicSource == null || titleMusicSource.isPlaying == false )
			{
				DontDestroyOnLoad(gameObject);
				audio.Play();
			}
		}
	}
}
