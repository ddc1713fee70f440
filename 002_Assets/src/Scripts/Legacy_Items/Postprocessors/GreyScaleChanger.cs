/*
 * When a collider named Player enters this trigger, copies GreyScale into the postprocessor's
 * SetGreyScale flag.
 */
using UnityEngine;

public class GreyScaleChanger : MonoBehaviour 
{
	public bool GreyScale;

	public Postprocessor postprocScript;

	private void OnTriggerEnter (Collider col) 
	{
		if (col.name.Equals("Player"))
		{
			if (GreyScale)
			{
				postprocScript.SetGreyScale = true;
			}
			else
			{
				postprocScript.SetGreyScale = false;
			}
		}
	}
}
