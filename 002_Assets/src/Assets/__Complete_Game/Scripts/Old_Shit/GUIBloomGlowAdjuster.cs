using UnityEngine;

public class GUIBloomGlowAdjuster : MonoBehaviour {

	BloomAndLensFlares 	_bloomScript;
	
	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
