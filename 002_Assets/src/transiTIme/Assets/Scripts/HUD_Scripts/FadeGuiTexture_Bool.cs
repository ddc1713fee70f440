/*
 * Fades a GUIText in or out whenever another script flips ShowText. ShowTextOld holds the last
 * state a fade completed, so Update starts a fade only when the two differ and no fade is running.
 * Each coroutine clears _canWeChangeText before its first wait. When the wait ends, it sets the
 * flag back together with ShowTextOld.
 */
using System.Collections;
using UnityEngine;

public class FadeGuiTexture_Bool : MonoBehaviour
{
    public bool ShowText = false, ShowTextOld = false;
    private bool _canWeChangeText = false;

    public float FadeDelay = 0.1f;
    public float FadeOutTime = 1f;
    public float FadeInTime = 1f;
    public float OpacityTime = 1f;
    public float Opacity = 0.5f;

    // Use this for initialization
    void Start()
    {
        // The text starts hidden and fully transparent, so the first fade-in starts from zero
        // alpha.
        guiText.enabled = false;
        ShowText = false;
        ShowTextOld = false;
        _canWeChangeText = true;
        guiText.material.color = new Color(1f, 1f, 1f, 0f);
    }

    // Update is called once per frame
    void Update()
    {
        if (ShowText != ShowTextOld)
        {
            if (ShowText)
            {
                if (_canWeChangeText)
                {
                    StartCoroutine(FadeInText(1f));
                }
            }
            else
            {
                if (_canWeChangeText)
                {
                    StartCoroutine(FadeOutText(1f));
                }
            }
        }
    }

    IEnumerator FadeInText(float fadeInTime)
    {
        _canWeChangeText = false;
        // The text is enabled before the fade-in so it is visible while alpha rises; the fade-out
        // disables it only after alpha reaches zero.
        guiText.enabled = true;
        {
            iTween.FadeTo(gameObject, Opacity, FadeInTime);
        }

        yield return new WaitForSeconds(FadeInTime);
        _canWeChangeText = true;
        // If ShowText was flipped back during the fade, the two flags are now unequal, so the next
        // Update starts the opposite fade.
        ShowTextOld = true;
    }

    IEnumerator FadeOutText(float fadeOutTime)
    {
        _canWeChangeText = false;
        {
            iTween.FadeTo(gameObject, 0f, FadeOutTime);
        }
        yield return new WaitForSeconds(FadeOutTime);
        guiText.enabled = false;
        _canWeChangeText = true;
        ShowTextOld = false;
    }
}
