using UnityEngine;

// Musical stings over the level music: a script sets a flag and the sting plays once (if music is on).
public class InGameMusic : MonoBehaviour
{
	public bool PlayCymbal;
	public bool PlayPercussion;
	public bool PlayMysteriousBells;
	public bool PlayViolinSolo;

	public AudioClip Cymbal;
	public AudioClip Percussion;
	public AudioClip MysteriousBells;
	public AudioClip ViolinSolo;

	void Update()
	{
		if (PlayCymbal)
		{
			PlayCymbal = false;
			PlaySting(Cymbal);
		}
		if (PlayPercussion)
		{
			PlayPercussion = false;
			PlaySting(Percussion);
		}
		if (PlayMysteriousBells)
		{
			PlayMysteriousBells = false;
			PlaySting(MysteriousBells);
		}
		if (PlayViolinSolo)
		{
			PlayViolinSolo = false;
			PlaySting(ViolinSolo);
		}
	}

	void PlaySting(AudioClip clip)
	{
		if (GlobalData.Instance.MusicOn && clip != null && audio != null)
		{
			audio.PlayOneShot(clip);
		}
	}
}
