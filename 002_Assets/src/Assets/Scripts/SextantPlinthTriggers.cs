/*
 * A trigger volume that tells the sextant puzzle when the object named Player stands on this
 * plinth, passing it this collider on entry and clearing it on exit.
 */
using UnityEngine;

public class SextantPlinthTriggers : MonoBehaviour 
{

	Sextant_A_Puzzle _sextantAPuzzleScript;
	
	void Start () 
	{
		_sextantAPuzzleScript = GameObject.Find ("SextantAPuzzle").GetComponent<Sextant_A_Puzzle> ();
	}
	
	void OnTriggerEnter(Collider other)
	{
		if (other.name.Equals ("Player")) 
		{
			_sextantAPuzzleScript.PlinthCollider = this.collider;
			_sextantAPuzzleScript.OnPlinth = true;
		}
	}
	
	void OnTriggerExit(Collider other)
	{
		if (!other.name.Equals ("Player")) return;
		_sextantAPuzzleScript.PlinthCollider = null;
		_sextantAPuzzleScript.OnPlinth = false;
	}
}
