/*
 * Fades a notice in and out. Other code sets Txt and then ShowText, and Update starts
 * FadeInOutText, which clears the flag at once, waits 0.5 s, fades to opaque over 3 s, holds 0.25
 * s, fades out over 2 s and hides the text.
 */
using UnityEngine;
using System.Collections;

public class InformationText : MonoBehaviour
{
	public bool ShowText {get; set;}        // GetSet Notif
	public string Txt {set {_txt = value;}}
	
	private string _txt;

	// Use this for initialization
	void Start ()
	{
		guiText.enabled = false;
		ShowText = false;
		// Starting at alpha 0 lets the first fade begin from invisible.
		guiText.material.color = new Color(1,1,1,0);
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (ShowText)
			StartCoroutine(FadeInOutText(_txt));
	}
	
	IEnumerator FadeInOutText(string txt)
    {       
		ShowText = false;
        
		guiText.text = txt;
        guiText.enabled = true;
		
        yield return new WaitForSeconds(.5f);
		
		iTween.FadeTo(this.gameObject, 1f, 3f);
		
		yield return new WaitForSeconds(3f);
		
        yield return new WaitForSeconds(.25f);
		
		iTween.FadeTo(this.gameObject, 0f, 2f);
		
		yield return new WaitForSeconds(2f);
		
		guiText.enabled = false;
    }
}
