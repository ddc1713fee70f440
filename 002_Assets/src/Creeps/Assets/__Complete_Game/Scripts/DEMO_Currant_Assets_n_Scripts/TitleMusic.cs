using UnityEngine;

public class DontDestroyOnLoadTitleMusic : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		gameObject.name = "TitleMusic";
		if ( Application.loadedLevel == 0 ) 
		{
			DontDestroyOnLoad(gameObject);
			audio.Play();
		}
		else if (Application.loadedLevel == 1)
		{
			AudioSource titleMusicSource = GameObject.Find("TitleMusic").GetComponent<AudioSource>();
			
			if ( titleMusicSource.isPlaying == false )
			{
				DontDestroyOnLoad(gameObject);
				audio.Play();
			}
		}
	}
}
