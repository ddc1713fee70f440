/*
 * Shows a two-line description as fading GUIText children and then removes itself. The strings
 * come from the RayCastingAndPicking component on "__Player Logic". Start copies them, sets both
 * lines to alpha 0, prepares the iTween settings and starts one coroutine per line. The English
 * line runs 0.5 s behind the Irish one, and its coroutine destroys the whole object.
 */
using System.Collections;
using UnityEngine;

public class ObjHUDDesc : MonoBehaviour
{
    public GUIText Desc_English;
    public GUIText Desc_Irish;
    public string EnglishText;
    public string IrishText;
    RayCastingAndPicking _rayCastingAndPickingScript;
    readonly Hashtable irishFadeInHT = new Hashtable();
    readonly Hashtable irishFadeOutHT = new Hashtable();
    readonly Hashtable englishFadeInHT = new Hashtable();
    readonly Hashtable englishFadeOutHT = new Hashtable();

    // Use this for initialization
    void Start()
    {
        _rayCastingAndPickingScript = GameObject.Find("__Player Logic").GetComponent<RayCastingAndPicking>();

        // Copied once, so later changes on the picking script do not reach this display.
        EnglishText = _rayCastingAndPickingScript.EnglishText;
        IrishText = _rayCastingAndPickingScript.IrishText;

        // Both children must exist under these exact names or the next line fails.
        var english = transform.FindChild("ObjHUDDesc_English");
        Desc_English = english.guiText;
        var irish = transform.FindChild("ObjHUDDesc_Irish");
        Desc_Irish = irish.guiText;

        Desc_English.text = "(" + EnglishText + ")";
        Desc_Irish.text = IrishText;

        Desc_English.material.color = new Color(1f, 1f, 1f, 0f);
        Desc_Irish.material.color = new Color(1f, 1f, 1f, 0f);




        irishFadeInHT.Add("easetype", iTween.EaseType.linear);
        irishFadeInHT.Add("time", 2f);
        irishFadeInHT.Add("color", new Color(1f, 1f, 1f, 1f));

        irishFadeOutHT.Add("easetype", iTween.EaseType.linear);
        irishFadeOutHT.Add("time", 2f);
        // The fade-out target is (1, 0, 0, 0), so the text shifts toward red as its alpha drops.
        irishFadeOutHT.Add("color", new Color(1f, 0f, 0f, 0f));

        englishFadeInHT.Add("easetype", iTween.EaseType.linear);
        englishFadeInHT.Add("time", 2f);
        englishFadeInHT.Add("color", new Color(1f, 1f, 1f, 1f));

        englishFadeOutHT.Add("easetype", iTween.EaseType.linear);
        englishFadeOutHT.Add("time", 2f);
        englishFadeOutHT.Add("color", new Color(1f, 0f, 0f, 0f));

        StartCoroutine(FadeInOutIrishText());
        StartCoroutine(FadeInOutEnglishText());


    }


    IEnumerator FadeInOutIrishText()
    {
        iTween.ColorTo(Desc_Irish.gameObject, irishFadeInHT);
        yield return new WaitForSeconds(3f);
        iTween.ColorTo(Desc_Irish.gameObject, irishFadeOutHT);
        yield return new WaitForSeconds(1.5f);
        Destroy(Desc_Irish.gameObject);
    }

    IEnumerator FadeInOutEnglishText()
    {
        yield return new WaitForSeconds(0.5f);
        iTween.ColorTo(Desc_English.gameObject, englishFadeInHT);
        yield return new WaitForSeconds(3f);
        iTween.ColorTo(Desc_English.gameObject, englishFadeOutHT);
        yield return new WaitForSeconds(1.5f);
        Destroy(Desc_English.gameObject);
        // At 5 s the parent goes too, ending the display.
        Destroy(gameObject);
    }



}
