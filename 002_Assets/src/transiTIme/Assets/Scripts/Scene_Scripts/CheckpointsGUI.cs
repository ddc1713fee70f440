/*
 * Drives the checkpoint selection scene. It localizes the loading and back texts, returns to the
 * main menu on a back click, and loads the island scene once another script sets LoadLevel.
 * LevelLoading, set at the start of LoadTheLevel, stops Update from starting that coroutine twice,
 * and the photo scripts read it to stop taking clicks. The load fades every object tagged
 * GUIElements out, fades the loading text for the current language in, and then switches scenes.
 */
using System.Collections;
using UnityEngine;

public class CheckpointsGUI : MonoBehaviour
{
    public GameObject Text;
    public GameObject TextRussian;
    private GameObject[] _guiElements;

    public bool LoadLevel;
    public bool LevelLoading;
    public GUIText BackButton;
    public float FadeSpeed;

    // Use this for initialization
    void Start()
    {
        _guiElements = GameObject.FindGameObjectsWithTag("GUIElements");
        Debug.Log("Elements " + _guiElements.Length);
        LoadLevel = false;

        if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            // Only the loading text for the current language is kept. Destroy takes effect after
            // the current frame's updates, so both objects can still be written below.
            Destroy(Text);
        }
        else
        {
            Destroy(TextRussian);
        }

        string loadingText = Localization.getLoading() + "...";
        Text.guiText.text = loadingText;
        TextRussian.guiText.text = loadingText;
        GameObject.Find("BackButton").guiText.text = Localization.getBack();
        GameObject.Find("BackButtonShadow").guiText.text = Localization.getBack();
    }

    // Update is called once per frame
    void Update()
    {
        if (LoadLevel && !LevelLoading)
        {
            StartCoroutine(LoadTheLevel());
        }

        // After LoadTheLevel destroys the back button, Unity's null comparison treats the
        // destroyed component as null, so this test is skipped.
        if (BackButton != null && BackButton.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0))
        {
            Debug.Log("We have hit");
            Application.LoadLevel("Main Menu");
        }
    }

    IEnumerator LoadTheLevel()
    {
        LevelLoading = true;
        Screen.showCursor = false;
        Destroy(BackButton.gameObject);
        Destroy(GameObject.Find("BackButtonShadow"));

        // Waits about one frame so the destroyed back button objects are gone before the tagged
        // objects are looked up again.
        yield return new WaitForSeconds(Time.deltaTime);

        GameObject[] _guiElements = GameObject.FindGameObjectsWithTag("GUIElements");

        foreach (GameObject X in _guiElements)
        {
            iTween.FadeTo(X, 0.0f, FadeSpeed);
        }

        if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            iTween.FadeTo(TextRussian, 1.0f, FadeSpeed);
        }
        else
        {
            iTween.FadeTo(Text, 1.0f, FadeSpeed);
        }
        // The extra 0.1 s gives the fades time to finish before the scene changes.
        yield return new WaitForSeconds(FadeSpeed + 0.1f);
        Application.LoadLevel("Island");
    }
}
