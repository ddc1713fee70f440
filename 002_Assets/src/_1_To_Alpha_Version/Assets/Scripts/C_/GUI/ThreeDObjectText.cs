/*
 * Fades two child TextMeshes, found by the names "3D Text English" and "3D Text Irish", in and out
 * together, then destroys this object. Setting ShowText makes Update start ProcessFades.
 * ProcessFades clears the flag before its first yield, so it runs once per request.
 */
using UnityEngine;
using System.Collections;

public class ThreeDObjectText : MonoBehaviour {

    GameObject _englishText;
    GameObject _irishText;
    TextMesh _englishTextMesh;
    TextMesh _irishTextMesh;

    public string EnglishString;
    public string IrishString;

    public bool ShowText;

    Color _englishColor;
    Color _irishColor;

    // Use this for initialization
	void Start () {

        // FindChild returns null when no child has that name, and the .gameObject access would
        // then throw.
        _englishText = transform.FindChild("3D Text English").gameObject;
        _irishText = transform.FindChild("3D Text Irish").gameObject;

        _englishTextMesh = _englishText.GetComponent<TextMesh>();
        _irishTextMesh = _irishText.GetComponent<TextMesh>();

        _englishColor = new Color(1, 1, 1, 0);
        _irishColor = new Color(1, 1, 1, 0);

        _englishTextMesh.renderer.material.color = _englishColor;
        _irishTextMesh.renderer.material.color = _irishColor;
	}

    void Update()
    {
        if (ShowText)
        {
            StartCoroutine(ProcessFades());
        }
    }

    IEnumerator ProcessFades()
    {
        Debug.Log("ffff");
        ShowText = false;
        _englishTextMesh.text = EnglishString;
        _irishTextMesh.text = IrishString;
        iTween.FadeTo(_englishText, 1.0f, 2);
        iTween.FadeTo(_irishText, 1.0f, 2);

        // Timeline: a 2 s fade in, a 2 s hold, a 2 s fade out, then destroy at about 6 s.
        yield return new WaitForSeconds(2);

        yield return new WaitForSeconds(2);


        iTween.FadeTo(_englishText, 0.0f, 2);
        iTween.FadeTo(_irishText, 0.0f, 2);
        yield return new WaitForSeconds(2);

        Destroy(gameObject);
    }
}
