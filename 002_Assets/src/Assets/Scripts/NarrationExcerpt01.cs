/*
 * Shows the first narration excerpt's subtitles over a faint backdrop. Start builds eleven stacked
 * subtitle lines from a prefab and sizes the backdrop. Once TriggerNarrationSubtitles is set and
 * subtitles are on, Update launches three coroutines, each one time only, through one-shot flags.
 * fadeIn reveals the lines top to bottom, one per InitialDelay. fadeOut runs the same staggered
 * sweep after FadeOutTime seconds of triggered time, and fadeInBackground tweens the backdrop in
 * and out before destroying this object. Each flag is cleared in its coroutine before the first
 * yield, and StartCoroutine runs that part at once, so no coroutine starts twice.
 */
using System;
using System.Collections;
using UnityEngine;
using Random = UnityEngine.Random;

/*
 * --------------
 * NarrationExcerpt01.cs
 * Handles the display of subtitles for the first narration excerpt
 * --------------
 */

public class NarrationExcerpt01 : MonoBehaviour
{
    public GameObject TextElementPrefab;
    /// <summary>
    /// Start fills indices 0 to 10, so the array must hold at least eleven slots, and the
    /// coroutines walk every slot.
    /// </summary>
    public GameObject[] Text;
    public float SpacingOffset = 18f;
    public float InitialDelay = 1.0f;
    public float IndividualDelay = 1.0f;
    private bool _fadeIn = true;

    public float FadeOutTime = 10f;
    private bool _fadeOut = false;
    private bool _fadeOutStarted = false;
    /// <summary>
    /// Seconds counted only on frames where subtitles are on and the narration is triggered, then
    /// compared against FadeOutTime.
    /// </summary>
    private float _timer = 0;
    public bool TriggerNarrationSubtitles = false;

    public GameObject Background;
    public int BackgroundHeight;
    public int BackgroundWidth;
    public float BackgroundFadeSecs = 20f;
    private bool _fadeInBackground = true;

    public void Start()
    {
        // When play resumed from a checkpoint the excerpt is not wanted, so the object is
        // destroyed.
        if (GlobalData.Instance.StartedACheckpoint)
        {
            Destroy(gameObject);
        }

        // Centres the backdrop horizontally on its anchor and lifts it by a fraction of screen
        // height: with integer division a width of 370 gives x = -185, and a 1080-pixel screen
        // gives y = 63.
        Rect pixelInset = new Rect(-BackgroundWidth / 2, Screen.height / 17, BackgroundWidth, BackgroundHeight);
        Background.guiTexture.pixelInset = pixelInset;
        Background.guiTexture.enabled = true;


        // Subtitle objects are only created with subtitles enabled, and Update checks the same
        // setting, so with subtitles off the coroutines that touch Text never run.
        if (GlobalData.Instance.SubTitlesOn)
        {
            // All lines share one screen anchor and are stacked by pixel offset in steps of 18,
            // from 198 for the first line down to 18 for the eleventh, so earlier lines sit
            // higher; each starts hidden until fadeIn enables it.
            Text[0] = Instantiate(TextElementPrefab) as GameObject;
            Text[0].layer = 12; // FIXED TEXT
            Text[0].GetComponent<TextElement>().Text = Localization.getNarration01_Line01();
            Text[0].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[0].guiText.pixelOffset = new Vector2(0, 198);
            Text[0].guiText.enabled = false;

            Text[1] = Instantiate(TextElementPrefab) as GameObject;
            Text[1].layer = 12; // FIXED TEXT
            Text[1].GetComponent<TextElement>().Text = Localization.getNarration01_Line02();
            Text[1].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[1].guiText.pixelOffset = new Vector2(0, 180);
            Text[1].guiText.enabled = false;

            Text[2] = Instantiate(TextElementPrefab) as GameObject;
            Text[2].layer = 12; // FIXED TEXT
            Text[2].GetComponent<TextElement>().Text = Localization.getNarration01_Line03();
            Text[2].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[2].guiText.pixelOffset = new Vector2(0, 162);
            Text[2].guiText.enabled = false;

            Text[3] = Instantiate(TextElementPrefab) as GameObject;
            Text[3].layer = 12; // FIXED TEXT
            Text[3].GetComponent<TextElement>().Text = Localization.getNarration01_Line04();
            Text[3].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[3].guiText.pixelOffset = new Vector2(0, 144);
            Text[3].guiText.enabled = false;

            Text[4] = Instantiate(TextElementPrefab) as GameObject;
            Text[4].layer = 12; // FIXED TEXT
            Text[4].GetComponent<TextElement>().Text = Localization.getNarration01_Line05();
            Text[4].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[4].guiText.pixelOffset = new Vector2(0, 126);
            Text[4].guiText.enabled = false;

            Text[5] = Instantiate(TextElementPrefab) as GameObject;
            Text[5].layer = 12; // FIXED TEXT
            Text[5].GetComponent<TextElement>().Text = Localization.getNarration01_Line06();
            Text[5].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[5].guiText.pixelOffset = new Vector2(0, 108);
            Text[5].guiText.enabled = false;

            Text[6] = Instantiate(TextElementPrefab) as GameObject;
            Text[6].layer = 12; // FIXED TEXT
            Text[6].GetComponent<TextElement>().Text = Localization.getNarration01_Line07();
            Text[6].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[6].guiText.pixelOffset = new Vector2(0, 90);
            Text[6].guiText.enabled = false;

            Text[7] = Instantiate(TextElementPrefab) as GameObject;
            Text[7].layer = 12; // FIXED TEXT
            Text[7].GetComponent<TextElement>().Text = Localization.getNarration01_Line08();
            Text[7].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[7].guiText.pixelOffset = new Vector2(0, 72);
            Text[7].guiText.enabled = false;

            Text[8] = Instantiate(TextElementPrefab) as GameObject;
            Text[8].layer = 12; // FIXED TEXT
            Text[8].GetComponent<TextElement>().Text = Localization.getNarration01_Line09();
            Text[8].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[8].guiText.pixelOffset = new Vector2(0, 54);
            Text[8].guiText.enabled = false;

            Text[9] = Instantiate(TextElementPrefab) as GameObject;
            Text[9].layer = 12; // FIXED TEXT
            Text[9].GetComponent<TextElement>().Text = Localization.getNarration01_Line10();
            Text[9].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[9].guiText.pixelOffset = new Vector2(0, 36);
            Text[9].guiText.enabled = false;

            Text[10] = Instantiate(TextElementPrefab) as GameObject;
            Text[10].layer = 12; // FIXED TEXT
            Text[10].GetComponent<TextElement>().Text = Localization.getNarration01_Line11();
            Text[10].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[10].guiText.pixelOffset = new Vector2(0, 18);
            Text[10].guiText.enabled = false;
        }
    }

    void Update()
    {
        if (GlobalData.Instance.SubTitlesOn && TriggerNarrationSubtitles)
        {
            _timer += Time.deltaTime;
            // Arms fade-out once, because _fadeOutStarted stops it re-arming: with FadeOutTime 10,
            // fadeOut starts on the first frame past ten seconds of triggered time.
            if (_timer > FadeOutTime && !_fadeOutStarted) _fadeOut = _fadeOutStarted = true;
            // StartCoroutine runs fadeIn up to its first yield immediately, so _fadeIn is already
            // false by the next frame.
            if (_fadeIn) StartCoroutine(fadeIn());
            if (_fadeInBackground)
            {
                Background.guiTexture.enabled = true;
                StartCoroutine(fadeInBackground());
            }
            if (_fadeOut) StartCoroutine(fadeOut());
        }
    }

    IEnumerator fadeIn()
    {
        _fadeIn = false;
        // Every line is made visible first, and the staggered TextElement flags below then drive
        // each line's own fade; with InitialDelay 1 the eleventh line begins at about 11 seconds.
        foreach (GameObject t in Text) t.guiText.enabled = true;
        foreach (GameObject t in Text)
        {
            yield return new WaitForSeconds(InitialDelay);
            t.GetComponent<TextElement>().FadeInText = true;
        }
    }

    IEnumerator fadeOut()
    {
        _fadeOut = false;

        foreach (GameObject t in Text)
        {
            yield return new WaitForSeconds(InitialDelay);
            // Unity's overloaded null check skips any line object that has already been destroyed.
            if (t != null) t.GetComponent<TextElement>().FadeOutText = true;
        }
    }

    IEnumerator fadeInBackground()
    {
        _fadeInBackground = false;
        // Tweens the backdrop to a faint grey at alpha 0.035 over one second.
        iTween.ColorTo(Background, new Color(0.5f, 0.5f, 0.5f, 0.035f), 1f);

        yield return new WaitForSeconds(BackgroundFadeSecs);

        // After BackgroundFadeSecs the alpha tweens back to zero, and the 3-second wait lets that
        // one-second tween finish before the texture is disabled.
        iTween.ColorTo(Background, new Color(0.5f, 0.5f, 0.5f, 0f), 1f);

        yield return new WaitForSeconds(3);

        Background.guiTexture.enabled = false;

        yield return new WaitForSeconds(10);

        // Destroying this object stops its remaining coroutines; with defaults this happens 20 + 3
        // + 10 = 33 seconds after the backdrop fade began. The subtitle objects were instantiated
        // as separate root objects and are not destroyed with it.
        Destroy(gameObject);
    }
}
