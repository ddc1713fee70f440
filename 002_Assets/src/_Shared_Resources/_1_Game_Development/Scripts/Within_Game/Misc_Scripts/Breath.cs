/*
 * Loops a breathing cycle: an exhale sound with a particle burst, a pause, an inhale sound, then a
 * random 5–30 s rest. Update starts EmitBreath only while _emitBreath is true. The coroutine
 * clears it at the start and sets it again at the end, so only one cycle runs at a time.
 */
using UnityEngine;
using System.Collections;

public class Breath : MonoBehaviour {
		
	private ParticleEmitter _pEmitter;
	public AudioSource AudioSource;
	public AudioClip InhaleClip;
	public AudioClip ExhaleClip;
	public float BreathTime;
	public float TimeBetweenBreaths;
	private float _localVel;
	
	public InGameKeys InGameKeysScript;
	
	private bool _emitBreath = true;
	
	void Start () 
	{
		_pEmitter = gameObject.GetComponent<ParticleEmitter>();
		_localVel = InGameKeysScript.Velocity;
	}
	void Update () 
	{	
		if(_emitBreath)
		{		
			// Velocity is sampled once per breath, so faster movement pushes the breath further
			// back. For example, Velocity 2 gives a local x velocity of -1 - 1 = -2.
			_localVel = -1.0f - (InGameKeysScript.Velocity * 0.5f);
           	StartCoroutine(EmitBreath());
		}
	}
	
	private IEnumerator EmitBreath()
	{
		_emitBreath = false;
		
		if(GlobalData.Instance.SoundSFXOn)
		{
			AudioSource.PlayOneShot(ExhaleClip, 0.3f);
		}
		
		_pEmitter.emit = true;
		_pEmitter.localVelocity = new Vector3(_localVel, 0.2f, 0.0f);
		yield return new WaitForSeconds(BreathTime);
		
		_pEmitter.emit = false;
		// Subtracting the inhale length makes the inhale end TimeBetweenBreaths after emission
		// stops.
		yield return new WaitForSeconds(TimeBetweenBreaths - InhaleClip.length);		
		
		if(GlobalData.Instance.SoundSFXOn)
		{
			AudioSource.PlayOneShot(InhaleClip, 0.1f); 
		}
		yield return new WaitForSeconds(InhaleClip.length);
		
		yield return new WaitForSeconds(Random.Range(5.0f,30.0f));
		_emitBreath = true;
	}
}
