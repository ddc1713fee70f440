/*
 * A plate trigger for a plinth top. It removes its own MeshRenderer at start so the volume is
 * invisible, and tells TurnTriTop when the player stands on it. On exit it clears both the plate
 * and hand flags and fades out the keyboard overlay.
 */
using UnityEngine;

public class TriPuzzlePlayerTrigger : MonoBehaviour 
{
	public TurnTriTop TurnTriTopScript;

	FadeKeyboardOverlay fko;
	
	void Start () 
	{
		MeshRenderer _meshRenderer;
		_meshRenderer = gameObject.GetComponent<MeshRenderer> ();
		
		Object.Destroy(_meshRenderer);

		fko = GameObject.Find ("KeyboardOverlay").GetComponent<FadeKeyboardOverlay>();
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.name.Equals ("Player"))
		{
			TurnTriTopScript.PlayerOnPlate = true;
		}
	}

	void OnTriggerExit(Collider other)
	{
		if (other.name.Equals ("Player"))
		{
			TurnTriTopScript.PlayerOnPlate = false;
			TurnTriTopScript.IsHandOverWoodenTop = false;
			
			fko.ShowTexture = false;
		}
	}	
	
	void OnDrawGizmos()
	{
		Gizmos.DrawIcon(transform.position, "TriggerNode.psd", false);
	}
}
