/*
 * Invisible one-shot trigger: when the Player enters it, or when the debug flag is ticked, it
 * spawns the caption prefab, passes OpacityTime to the prefab's MentalHealthCaption01 component
 * and destroys itself, so the caption appears once.
 */
using UnityEngine;

public class MentalHealthCaption01Trigger : MonoBehaviour
{
	public GameObject MentalHealth01Prefab;
	public float OpacityTime;
	
	public bool TriggerCaption_DEBUG;
	
	void Start ()
	{
		MeshRenderer mr = gameObject.GetComponent<MeshRenderer>();
		// Removing the renderer hides the trigger volume in play while leaving its other
		// components in place.
		Destroy(mr);
	}
	
	void Update ()
	{
		if (TriggerCaption_DEBUG)
		{
			GameObject caption = Instantiate(MentalHealth01Prefab) as GameObject;
			caption.name = "MentalHealth01";
			MentalHealthCaption01 myComponent = caption.GetComponent<MentalHealthCaption01>();
			myComponent.OpacityTime = OpacityTime;
			Destroy (gameObject);
		}
	}
	
	void OnTriggerEnter (Collider other){
		if (other.name.Equals("Player"))
		{
			GameObject caption = Instantiate(MentalHealth01Prefab) as GameObject;
			caption.name = "MentalHealth01";
			MentalHealthCaption01 myComponent = caption.GetComponent<MentalHealthCaption01>();
			myComponent.OpacityTime = OpacityTime;
			Destroy (gameObject);
		}
	}
	
	void OnDrawGizmos()
	{
		Gizmos.DrawIcon (transform.position, "MentalHealthNode.psd", false);
	}
}
