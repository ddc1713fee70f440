using UnityEngine;

// The fisherman's cough, now and then; the cutscenes switch it off while they play.
public class Coughing : MonoBehaviour
{
	private float _delay = 8f;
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
