using UnityEngine;

// The gramophone's record: plays while the gramophone is on and has been wound up.
public class GramaphoneRecord : MonoBehaviour
{
	public bool GramaphoneOn;
	public bool GramaphoneOff;
	public bool WindHandle;

	void Update()
	{
		if (audio != null)
		{
			if (GramaphoneOn && WindHandle && !audio.isPlaying)
			{
				audio.Play();
			}
			else if (GramaphoneOff && audio.isPlaying)
			{
				audio.Stop();
			}
		}
		GramaphoneOn = false;
		GramaphoneOff = false;
	}
}
