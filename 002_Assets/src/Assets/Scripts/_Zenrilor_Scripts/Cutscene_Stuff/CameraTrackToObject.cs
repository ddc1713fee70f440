/*
 * One-shot cutscene trigger. At start it removes its mesh and finds the VariTrackTOBoyBlindFoxes
 * component on "Cutscene Camera". When "Player" enters, it enables that component, copies the
 * tracking settings onto it, sets TrackObject and destroys itself.
 */
using UnityEngine;

public class CameraTrackToObject : MonoBehaviour 
{
	public GameObject ObjectToTrack;
	public GameObject DestinationObject;
	public float DistanceBehind;
	public float Height;
	public float RightLeft;
	public float Duration;
	public float AdditionalDistance;
	public float PauseAtEnd;
	public bool PostProcEffects;
	public int RadialBlurPulses;
	public bool ShowText;
	VariTrackTOBoyBlindFoxes _slowTrackScript;
	
	// Use this for initialization
	void Start () 
	{
		MeshRenderer mr = gameObject.GetComponent<MeshRenderer>();
		Destroy (mr);
		
		// The lookup runs only once; if no "Cutscene Camera" exists at start, Find returns null
		// and this line throws.
		_slowTrackScript = GameObject.Find("Cutscene Camera").GetComponent<VariTrackTOBoyBlindFoxes>();
	}
	
	void OnTriggerEnter (Collider other) 
	{
		if (other.name.Equals("Player"))
		{
			_slowTrackScript.enabled = true;
			_slowTrackScript.ObjectToTrack = ObjectToTrack;
			_slowTrackScript.DestinationObject = DestinationObject;
			_slowTrackScript.DistanceBehind = DistanceBehind;
			_slowTrackScript.AdditionalDistance = AdditionalDistance;
			_slowTrackScript.Height = Height;
			_slowTrackScript.RightLeft = RightLeft;
			_slowTrackScript.Duration = Duration;
			_slowTrackScript.PauseAtEnd = PauseAtEnd;
			_slowTrackScript.PostProcEffects = PostProcEffects;
			_slowTrackScript.RadialBlurPulses = RadialBlurPulses;
			// Set after every parameter has been copied, so tracking begins with this trigger's
			// values.
			_slowTrackScript.TrackObject = true;
			// Destroying the trigger keeps it from firing twice.
			Destroy(gameObject);
		}
    }
	
	void OnDrawGizmos ()
    {
        Gizmos.DrawIcon (transform.position, "CameraTrackNode.psd");
    }
}
