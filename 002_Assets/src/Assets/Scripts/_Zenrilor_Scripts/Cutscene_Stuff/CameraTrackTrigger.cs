/*
 * One-shot trigger for the SlowTrack component on "Cutscene Camera". When "Player" enters, it
 * enables the component and copies the target, offsets and duration. It then sets TrackObject and
 * destroys itself. The mesh is removed at start so only the collider remains.
 */
using UnityEngine;

public class CameraTrackTrigger : MonoBehaviour 
{
	public GameObject ObjectToTrack;
	public float DistanceBehind;
	public float Height;
	public float RightLeft;
	public float Duration;
	public float AdditionalDistance;
	public bool ShowText;
	SlowTrack _slowTrackScript;
	
	// Use this for initialization
	void Start () 
	{
		MeshRenderer mr = gameObject.GetComponent<MeshRenderer>();
		Destroy (mr);
		
		_slowTrackScript = GameObject.Find("Cutscene Camera").GetComponent<SlowTrack>();
	}
	
	void OnTriggerEnter (Collider other) 
	{
		if (other.name.Equals("Player"))
		{
			_slowTrackScript.enabled = true;
			_slowTrackScript.ObjectToTrack = ObjectToTrack;
			_slowTrackScript.DistanceBehind = DistanceBehind;
			_slowTrackScript.AdditionalDistance = AdditionalDistance;
			_slowTrackScript.Height = Height;
			_slowTrackScript.RightLeft = RightLeft;
			_slowTrackScript.Duration = Duration;
			_slowTrackScript.TrackObject = true;
			// Removed after the first entry so the track runs once.
			Destroy(gameObject);
		}
    }
	
	void OnDrawGizmos ()
    {
        Gizmos.DrawIcon (transform.position, "CameraTrackNode.psd");
    }
}
