/*
 * On start, tints this object's particle material with col and emits one burst of 50 particles.
 */
using UnityEngine;

public class GroundFog : MonoBehaviour {
	
	public Color col = new Color(0.212f, 0.07f, 0.07f, 0.040f);

	void Awake(){
	}
	
	// Use this for initialization
	void Start () {
		
		renderer.material.SetColor("_TintColor", col);
		particleEmitter.Emit(50);

	}
}
