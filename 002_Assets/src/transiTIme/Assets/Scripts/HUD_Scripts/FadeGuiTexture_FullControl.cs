/*
 * Runs one fade-in, hold and fade-out cycle on this object each time another script sets ShowBars,
 * and keeps BackgroundTex enabled for the length of the cycle. The coroutine clears ShowBars
 * before its first wait, so Update starts one cycle per request rather than one per frame.
 */
using System.Collections;
using UnityEngine;

public class FadeGuiTexture_FullControl : MonoBehaviour
{
    public GUITexture BackgroundTex;

    public bool ShowBars = false;

    public float FadeDelay = 0.1f;
    public float FadeOutTime = 1f;
    public float FadeInTime = 1f;
    public float OpacityTime = 1f;
    public float Opacity = 0.5f;

    // Use this for initialization
    void Start()
    {
        ShowBars = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (ShowBars)
        {
            StartCoroutine(FadeInOutText(FadeDelay, FadeInTime, OpacityTime, FadeOutTime));
        }
    }

    IEnumerator FadeInOutText(float fadeDelay, float fadeInTime, float opacityTime, float fadeOutTime)
    {
        ShowBars = false;
        BackgroundTex.enabled = true;
        yield return new WaitForSeconds(fadeDelay);
        {
            iTween.FadeTo(gameObject, Opacity, FadeInTime);
        }
        yield return new WaitForSeconds(FadeInTime + 0.25f);
        yield return new WaitForSeconds(opacityTime + 0.25f);
        {
            iTween.FadeTo(gameObject, 0, FadeOutTime);
        }
        yield return new WaitForSeconds(FadeOutTime + 1f);
        // With the defaults, BackgroundTex is disabled 4.6 s after the request: a 0.1 s delay,
        // then 1.25 s, then 1.25 s, then 2 s after the fade-out starts.
        BackgroundTex.enabled = false;
    }
}
