using UnityEngine;

public class CandleLight : MonoBehaviour {
	
	public float bases = 2;
	public float amplitude = 0.1f;
	public float frequency = 2.4f;
	
	float phase;
	Color originalColor;
	
	// Use this for initialization
	void Start () {
		phase = Random.Range(0, 1f);
		originalColor = transform.light.color;
	}
	
	// Update is called once per frame
	void Update () {	
		transform.light.color = originalColor * EvalWave();
	}
	
	public float EvalWave()
	{
		// The small random offset adds frame-to-frame flicker on top of the sine.
		float x = (Time.time + phase + Random.Range(0, 0.1f)) * frequency;
		float y = 0;
		
		// transform [0, 1] wraps back to zero
		x -= Mathf.Floor(x);

		// evaluate

		y = Mathf.Sin(x * 2 * Mathf.PI);

		// The result ranges over bases ± amplitude, so the defaults give 1.9 to 2.1 times the
		// original colour.
		float f = y * amplitude + bases;
		return f;
	}
}
