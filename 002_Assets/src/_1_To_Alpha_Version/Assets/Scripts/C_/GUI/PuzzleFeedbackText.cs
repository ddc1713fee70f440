/*
 * Shows a single GUIText message at one of three screen heights. A caller sets Txt and then one of
 * the Show flags, and Update starts the matching coroutine. That coroutine fades the text in,
 * shifts it to transparent red, then hides it. All three coroutines use the same GUIText.
 */
using UnityEngine;
using System.Collections;

public class PuzzleFeedbackText : MonoBehaviour {

    string _txt;
    Transform _transform;

    public bool ShowTextCentre
    {
        get;
        set;
    }

    public bool ShowTextBottom
    {
        get;
        set;
    }

    public bool ShowTextTop
    {
        get;
        set;
    }

    /// <summary>
    /// Write-only. The value is read when Update starts a coroutine, so it must be set before the
    /// Show flag.
    /// </summary>
    public string Txt
    {
        set { _txt = value; }
    }

    void Awake () {
        guiText.enabled = false;
        ShowTextCentre = false;
        ShowTextBottom = false;
        ShowTextTop = false;
        guiText.material.color = new Color(1, 1, 1, 0);
        _transform = transform;
    }

    // Update is called once per frame
    void Update () {

        // Flags are checked in the order centre, bottom, top. If several are set in one frame,
        // only the first starts now; the others stay set and start on following frames.
        if (ShowTextCentre)
        {
            StartCoroutine(FadeInOutTextCentre(_txt));
        }
        else if (ShowTextBottom)
        {
            StartCoroutine(FadeInOutTextBottom(_txt));
        }
        else if (ShowTextTop)
        {
            StartCoroutine(FadeInOutTextTop(_txt));
        }
    }

    IEnumerator FadeInOutTextCentre(string txt)
    {
        ShowTextCentre = false;
        // GUIText positions are in viewport space, so x 0.5 is the horizontal middle. Centre uses
        // height 0.4, bottom 0.1 and top 0.8.
        _transform.position = new Vector3(0.5f, 0.4f, 0);

        guiText.material.color = new Color(1, 1, 1, 0);
        guiText.text = txt;
        guiText.enabled = true;

        yield return new WaitForSeconds(0.1f);

        iTween.FadeTo(gameObject, 1, 2);

        yield return new WaitForSeconds(2);
        yield return new WaitForSeconds(0.2f);

        // Tweens to transparent red over 2 s, so the text reddens as it fades out. The whole run
        // lasts about 4.3 s here and 4.45 s in the bottom variant.
        iTween.ColorTo(gameObject, new Color(1, 0, 0, 0), 2);

        yield return new WaitForSeconds(2);

        guiText.enabled = false;
    }

    IEnumerator FadeInOutTextBottom(string txt)
    {
        ShowTextBottom = false;
        _transform.position = new Vector3(0.5f, 0.1f, 0);

        guiText.material.color = new Color(1, 1, 1, 0);
        guiText.text = txt;
        guiText.enabled = true;

        yield return new WaitForSeconds(0.25f);

        iTween.FadeTo(gameObject, 1, 2);

        yield return new WaitForSeconds(2);
        yield return new WaitForSeconds(0.2f);

        iTween.ColorTo(gameObject, new Color(1, 0, 0, 0), 2);

        yield return new WaitForSeconds(2);

        guiText.enabled = false;
    }

    IEnumerator FadeInOutTextTop(string txt)
    {
        ShowTextTop = false;
        _transform.position = new Vector3(0.5f, 0.8f, 0);

        guiText.material.color = new Color(1, 1, 1, 0);
        guiText.text = txt;
        guiText.enabled = true;

        yield return new WaitForSeconds(0.1f);

        iTween.FadeTo(gameObject, 1, 2);

        yield return new WaitForSeconds(2);
        yield return new WaitForSeconds(0.2f);

        iTween.ColorTo(gameObject, new Color(1, 0, 0, 0), 2);

        yield return new WaitForSeconds(2);

        guiText.enabled = false;
    }
}
