/*
 * Waits for PuzzleComplete, then tells the WellGrate to rise, enables the key collider and removes
 * this component, so the hand-off happens once.
 */
using UnityEngine;

public class WellPuzzle : MonoBehaviour {
	
	public GameObject Handle;
	
	public WellGrate WellGrateScript;

	public bool PuzzleComplete;
	
	public bool IsHandleFound;
	
	public bool IsHandleInPlace;
	
	public BoxCollider KeyCollider;
	
	void Start () 
	{
		PuzzleComplete = false;
		IsHandleFound = false;
		IsHandleInPlace = false;
	}
		
	void Update () 
	{
		if(PuzzleComplete)
		{
			WellGrateScript.RaiseGrate = true;
			
			KeyCollider.enabled = true;
			
			Destroy(this);
		}
	}
}
