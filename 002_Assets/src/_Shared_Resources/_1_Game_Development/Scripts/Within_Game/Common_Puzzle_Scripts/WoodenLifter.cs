/*
 * Empty component: Start and Update do nothing.
 */
using UnityEngine;

public class WoodenLifter : MonoBehaviour {
	
	void Start ()
	{
		
	}
	
	
	void Update ()
	{
		
	}
}
