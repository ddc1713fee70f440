using UnityEngine;

// Plays its sound over and over, with a pause between plays.
public class PlayRepeatWithDelay : MonoBehaviour
{
	private float _delay = 5f;
	private float _timer;

	void Update()
	{
		if (audio == null || audio.isPlaying)
		{
			return;
		}
		_timer += Time.deltaTime;
		if (_timer >= _delay)
		{
			_timer = 0;
			if (GlobalData.Instance.SoundSFXOn)
			{
				audio.Play();
			}
		}
	}
}
