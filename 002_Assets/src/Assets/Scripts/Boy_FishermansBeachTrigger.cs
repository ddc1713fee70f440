/*
 * One-shot trigger that hides its own mesh at start. When the object named "Player" enters, it
 * sets PlayRightTurn on the linked boy script and destroys itself, so it fires only once.
 */
using UnityEngine;

public class Boy_FishermansBeachTrigger : MonoBehaviour {

    public Boy01_FishermansBeach BoyScript;
	
	// Use this for initialization
	void Start () {
        MeshRenderer mr = gameObject.GetComponent<MeshRenderer>();
        Destroy(mr);
	}
	
	void OnTriggerEnter(Collider other) {
        if (other.name.Equals("Player"))
        {
            BoyScript.PlayRightTurn = true;
            Destroy(gameObject);
        }
    }

    void OnDrawGizmos()
    {
        Gizmos.DrawIcon(transform.position, "BoyNode.psd");
    }
}
