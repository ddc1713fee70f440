/*
 * Shows Text in translucent yellow and fades it by flags: FadeInText raises alpha to 0.65 and
 * stops, and FadeOutText lowers it and destroys the object at zero. Start copies Text once and
 * resets FadeInText. So Text must be set before Start, and FadeInText after it.
 */
using UnityEngine;

public class TextElement : MonoBehaviour {

    string text;
    float _alpha;
    float _timer;
    bool _fadeInText;
    bool _fadeOutText;

    public string Text
    {
        get { return text; }
        set { text = value; }
    }

    public float Alpha
    {
        get { return _alpha; }
        set { _alpha = value; }
    }


    public bool FadeOutText
    {
        get { return _fadeOutText; }
        set { _fadeOutText = value; }
    }

    public bool FadeInText
    {
        get { return _fadeInText; }
        set { _fadeInText = value; }
    }

    // Use this for initialization
    void Start () {
        _alpha = 0.0f;
        _timer = 0.0f;
        FadeInText = false;
        guiText.material.color = new Color(1f, 1f, 0f, Alpha);

        guiText.text = Text;
    }
	
	// Update is called once per frame
	void Update () {

        if (FadeInText)
        {
            // _timer grows every frame and is added whole to Alpha, so the fade accelerates. At 60
            // fps, reaching 0.65 takes about 279 frames, roughly 4.7 s.
            _timer += Time.deltaTime * 0.001f;
            Alpha += _timer;

            if (Alpha >= 0.65f)
            {
                Alpha = 0.65f;
                FadeInText = false;
                _timer = 0.0f;
            }

            guiText.material.color = new Color(1f, 1f, 0f, Alpha);
        }

        if (_fadeOutText)
        {
            _timer += Time.deltaTime * 0.001f;
            Alpha -= _timer;

            if (Alpha <= 0)
            {
                Destroy(gameObject);
            }

            guiText.material.color = new Color(1f, 1f, 0f, Alpha);
        }
	}
}
