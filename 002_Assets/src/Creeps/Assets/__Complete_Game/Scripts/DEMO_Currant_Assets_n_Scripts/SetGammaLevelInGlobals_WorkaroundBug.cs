using UnityEngine;

public class SetGammaLevelInGlobals_WorkaroundBug : MonoBehaviour {

	// Use this for initialization
	void Awake () 
	{
		// Awake runs before any Start in the scene, so this value is in place before Start methods
		// run.
		GlobalData.Instance.Gamma = 1.05f;
	}
}
