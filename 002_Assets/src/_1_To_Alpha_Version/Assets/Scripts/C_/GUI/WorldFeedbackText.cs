/*
 * Displays a two-line message on this GUIText and IrishGUIText at the request of TriggerItem. The
 * caller sets Txt, IrishTxt, LongFade and TriggerGo, then ShowText, and the next Update starts one
 * of two fade coroutines. Each coroutine clears ShowText before its first yield, fades both texts
 * in, shifts them to transparent red, hides them and destroys the trigger object.
 */
using UnityEngine;
using System.Collections;

public class WorldFeedbackText : MonoBehaviour {

    string _txt;
    string _irishTxt;
    public GUIText IrishGUIText;
    public bool ShowText
    {
        get;
        set;
    }

    public GameObject TriggerGo
    {
        get;
        set;
    }

    public bool LongFade
    {
        get;
        set;
    }

	// Use this for initialization
	void Start () {
        guiText.enabled = false;
        IrishGUIText.enabled = false;
        ShowText = false;
        LongFade = false;
        guiText.material.color = new Color(1, 1, 1, 0);
        IrishGUIText.material.color = new Color(1, 1, 1, 0);
	}
	
	// Update is called once per frame
	void Update () {

        if (ShowText)
        {
            if (LongFade)
            {
                StartCoroutine(FadeInOutTextLONGFADE(_txt, _irishTxt));
            }
            else
            {
                StartCoroutine(FadeInOutText(_txt, _irishTxt));
            }
        }
	}

    /// <summary>
    /// Write-only setters. The values are read when Update starts a coroutine, not when the text
    /// appears.
    /// </summary>
    public string Txt
    {
        set { _txt = value; }
    }

    public string IrishTxt
    {
        set { _irishTxt = value; }
    }

    IEnumerator FadeInOutText(string txt, string irishText)
    {
        ShowText = false;
        // Copied before the first yield, so a later trigger that replaces TriggerGo during this
        // fade does not change which object is destroyed.
        GameObject triggerGo = TriggerGo;

        guiText.text = txt;
        IrishGUIText.text = irishText;

        guiText.material.color = new Color(1, 1, 1, 0);
        guiText.enabled = true;
        
        IrishGUIText.material.color = new Color(1, 1, 1, 0);
        IrishGUIText.enabled = true;

        yield return new WaitForSeconds(0.1f);


        // Short sequence: a 0.1 s wait, a 2 s fade in, a 0.1 s hold, then a 1 s shift to
        // transparent red. The texts are hidden and the trigger destroyed at about 3.2 s.
        iTween.FadeTo(gameObject, 1, 2);
        iTween.FadeTo(IrishGUIText.gameObject, 1, 2);

        yield return new WaitForSeconds(2);
        yield return new WaitForSeconds(0.1f);

        iTween.ColorTo(gameObject, new Color(1, 0, 0, 0), 1);
        iTween.ColorTo(IrishGUIText.gameObject, new Color(1, 0, 0, 0), 1);

        yield return new WaitForSeconds(1);

        guiText.enabled = false;
        IrishGUIText.enabled = false;

        Destroy(triggerGo);

        
    }

    IEnumerator FadeInOutTextLONGFADE(string txt, string irishText)
    {
        ShowText = false;
        GameObject triggerGo = TriggerGo;

        guiText.text = txt;
        IrishGUIText.text = irishText;

        guiText.material.color = new Color(1, 1, 1, 0);
        guiText.enabled = true;

        IrishGUIText.material.color = new Color(1, 1, 1, 0);
        IrishGUIText.enabled = true;

        // Long sequence: a 1 s wait, a 5 s fade in, a 1 s hold, then a 3 s shift to transparent
        // red, finishing at about 10 s.
        yield return new WaitForSeconds(1);

        iTween.FadeTo(gameObject, 1, 5);
        iTween.FadeTo(IrishGUIText.gameObject, 1, 5);

        yield return new WaitForSeconds(5);
        yield return new WaitForSeconds(1);

        iTween.ColorTo(gameObject, new Color(1, 0, 0, 0), 3);
        iTween.ColorTo(IrishGUIText.gameObject, new Color(1, 0, 0, 0), 3);

        yield return new WaitForSeconds(3);

        guiText.enabled = false;
        IrishGUIText.enabled = false;

        Destroy(triggerGo);
    }
}
