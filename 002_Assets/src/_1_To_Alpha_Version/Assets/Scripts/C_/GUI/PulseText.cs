using UnityEngine;

/// <summary>
/// Moves the alpha back and forth between LowAlpha and HighAlpha at PulseSpeed per second. With the
/// defaults, 0 to 0.5 at 0.5 per second takes one second.
/// </summary>
public class PulseText : MonoBehaviour
{
    Color _col = new Color(0.5f, 0.5f, 0.5f, 0);

    float _alpha;

    bool _fadeIn;
    public float LowAlpha;
    public float PulseSpeed = 0.5f;

    public float HighAlpha = 0.5f;

    // Use this for initialization
    void Start()
    {
        guiText.material.color = _col;

        _alpha = 0.0f;
        _fadeIn = true;
    }

    // Update is called once per frame
    void Update()
    {
        // Check if fade in or out
        if (_fadeIn)
        {
            _alpha += Time.deltaTime * PulseSpeed;

            // Check alpha is now greater or equal to high alpha cap
            if (_alpha >= HighAlpha)
            {
                // Clamp before flipping direction so a long frame cannot overshoot the cap.
                _alpha = HighAlpha;

                _fadeIn = false;
            }

            _col.a = _alpha;
            guiText.material.color = _col;
        }

        // Fade Out
        else
        {
            _alpha -= Time.deltaTime * PulseSpeed;

            // Check alpha now is less than low alpha cap
            if (_alpha <= LowAlpha)
            {
                _alpha = LowAlpha;

                _fadeIn = true;
            }

            _col.a = _alpha;
            guiText.material.color = _col;
        }
    }
}
