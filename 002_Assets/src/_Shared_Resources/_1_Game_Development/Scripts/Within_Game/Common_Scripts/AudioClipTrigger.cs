/*
 * Plays the assigned clip once when an object named 'Player' enters the trigger, if narration is
 * on. It then destroys its GameObject after the clip's length plus 0.5 s, even if the clip never
 * played.
 */
using UnityEngine;
using System.Collections;

public class AudioClipTrigger : MonoBehaviour {
	
	public AudioClip Clip;
	private AudioSource _audioSource;
	private bool _playSound;
	
	void Start () 
	{
		_audioSource = audio;
		_audioSource.clip = Clip;
		_playSound = true;
	}
	
	void OnTriggerEnter (Collider other) 
	{
		if(other.name.Equals("Player") && _playSound)
		{
				StartCoroutine(PlaySound());
		}
	}
	
	private IEnumerator PlaySound()
	{
		_playSound = false;
		
		
		if(GlobalData.Instance.NarrationOn)
		{
			_audioSource.Play();
		}
		yield return new WaitForSeconds(_audioSource.clip.length + .5f);
		
		Destroy(gameObject);
	}
}
