/*
 * Dissolves the figure drawn by BoysRenderer by raising its material's alpha cutoff as the player
 * nears, and destroys this object once the cutoff passes 0.32.
 */
using UnityEngine;

public class LighthouseBoyDisolveAndDestroy : MonoBehaviour {
	
    public float DisolveStartDist;
	public float AlphaCutoff;
	public float AlphaMulitplier;
	
	public Renderer BoysRenderer;
	
	private Transform _playerTrans;
	private Transform _boyTrans;

	// Use this for initialization
	void Start ()
	{
		_playerTrans = GameObject.Find("Player").transform;
		_boyTrans = BoysRenderer.transform;
		AlphaCutoff = 0.0f;
		BoysRenderer.material.SetFloat("_Cutoff", AlphaCutoff);
	}
	
	// Update is called once per frame
	void Update ()
	{
		Vector3 boy2PlayerDiff = _playerTrans.position - _boyTrans.position;
		
		float sqrtDistance = boy2PlayerDiff.sqrMagnitude;
		
		// Cutoff grows with inverse squared distance: DisolveStartDist 10, player 20 away,
		// multiplier 1 gives 100/400 = 0.25.
		AlphaCutoff = (DisolveStartDist*DisolveStartDist) / (sqrtDistance) * AlphaMulitplier;
		
		if (AlphaCutoff > 0.32f)
		{
			Destroy(gameObject);
		}
		
		BoysRenderer.material.SetFloat("_Cutoff", AlphaCutoff);
	}
}
