/*
 * Randomizes the speed of the default animation clip. Start picks a speed in 1.5–3 and a change
 * interval in 2–4 s. Update then picks a new speed in 1.25–2.5 each time that fixed interval
 * passes.
 */
using UnityEngine;

public class BirdAnimationSpeedSetter : MonoBehaviour {

	// Use this for initialization
    float _animationSpeed, _timer, _timerCheckTime;
	void Start () {
        _timerCheckTime = Random.Range(2.0f, 4.0f);
        _animationSpeed = Random.Range(1.5f, 3.0f);
        _timer = 0.0f;
        animation[animation.clip.name].speed = _animationSpeed;
	
	}
	
	// Update is called once per frame
	void Update () {
        _timer += Time.deltaTime;
        if (_timer > _timerCheckTime)
        {
            _animationSpeed = Random.Range(1.25f, 2.5f);
            animation[animation.clip.name].speed = _animationSpeed;
            _timer = 0.0f;
        }
	}
}
