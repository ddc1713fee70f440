/*
 * Runs narration excerpt 8 when the player walks into this trigger: a localized voice clip, up to
 * ten fading subtitle lines over a translucent background, and music ducked while the voice plays.
 * Awake chooses the clip, Start prepares the hidden lines, and OnTriggerEnter sets the flags that
 * Update turns into coroutines on later frames. PlayNarrationSFX owns the audio timeline and ends
 * by destroying this object. No German width adjustment is made here, so the background is 370
 * pixels wide in every language.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class NarrationExcerpt08 : MonoBehaviour
{
    /// <summary>
    /// Looked up by name in Start; ReduceVolumeTo and ReturnVolumes bracket the narration.
    /// </summary>
    private AudioSourcesNotNarration _audioSourcesNotNarration;    
    
    public GameObject TextElementPrefab;
    /// <summary>
    /// Start fills slots 0 to 9, so the Inspector array must have at least ten entries when
    /// subtitles are on.
    /// </summary>
    public GameObject[] Text;
    public GameObject Background;

    private bool _fadeOut;
    /// <summary>
    /// Latches after the first fade-out request, so _timer can keep growing without starting
    /// fadeOut again.
    /// </summary>
    private bool _fadeOutStarted;
    /// <summary>
    /// Only advances on frames where subtitles are on and the trigger has fired.
    /// </summary>
    private float _timer;

    /// <summary>
    /// True at startup so each of these coroutines starts on the first triggered frame; the
    /// coroutines set them false at once, before any wait.
    /// </summary>
    private bool _fadeIn = true;
    private bool _fadeInBackground = true;

    private bool _fadeOutMusic;
    private bool _fadeInMusic;

    public bool TriggerNarrationSubtitles;

    public AudioSource NarrationAudioSource;
    public AudioClip NarrationAudioClip;

    private bool _playNarrationSFX = false;
    /// <summary>
    /// Guards against starting PlayNarrationSFX twice; Start resets it and PlayNarrationSFX sets
    /// it.
    /// </summary>
    private bool _narrationAlreadyPlaying = false;
    /// <summary>
    /// Limits OnTriggerEnter to the first time the player enters.
    /// </summary>
    private bool _triggerBeenHit = false;

    public AudioSource MusicSource;

    //Spacing and timing
    public float SpacingOffset = 18;
    /// <summary>
    /// Also spaces out the fade-out: line n is told to fade out n × InitialDelay seconds after
    /// fadeOut begins.
    /// </summary>
    public float InitialDelay = 1; //Initial delay before fading in text
    public float IndividualDelay = 1;
    public float FadeOutTime = 10; //time for the text to start fading out
    public int BackgroundHeight = 215;
    public int BackgroundWidth = 370;
    public float BackgroundFadeSecs = 20f;

    /// <summary>
    /// Shared by both music ramps in Update, so the fade-in continues from wherever the fade-out
    /// stopped.
    /// </summary>
    private float _musicVolume = 1f;

    private void Awake()
    {
        // Any other language leaves the Inspector clip unchanged.
        if (GlobalData.Instance.Language == Language.FRENCH)
        {
            NarrationAudioClip = Resources.Load("French/FRENCH_VO8") as AudioClip;
        }
        else if (GlobalData.Instance.Language == Language.GERMAN)
        {
            NarrationAudioClip = Resources.Load("German/GERMAN_VO8") as AudioClip;
        }
        else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
            NarrationAudioClip = Resources.Load("Brazilian_Portuguese/BRAZILIANPORTUGUESE_VO8") as AudioClip;
        }
        else if (GlobalData.Instance.Language == Language.POLISH)
        {
            NarrationAudioClip = Resources.Load("Polish/POLISH_VO8") as AudioClip;
        }
        else if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            NarrationAudioClip = Resources.Load("Russian/RUSSIAN_VO8") as AudioClip;
        }
        else if (GlobalData.Instance.Language == Language.SPANISH)
        {
            NarrationAudioClip = Resources.Load("Spanish/SPANISH_VO8") as AudioClip;
        }
    }

    // Use this for initialization
    void Start()
    {
        _audioSourcesNotNarration = GameObject.Find("__Audio Events").GetComponent<AudioSourcesNotNarration>();

        _narrationAlreadyPlaying = false; //reset flag

        Background.guiTexture.enabled = true;

        // The lines are created only when subtitles are on; Update's subtitle branch checks the
        // same setting before using them.
        if (GlobalData.Instance.SubTitlesOn)
        {
            Text[0] = Instantiate(TextElementPrefab) as GameObject;
            Text[0].layer = 12;
            Text[0].GetComponent<TextElement>().Text = Localization.getNarration08_Line01();
            Text[0].transform.position = new Vector3(0.5f, 0.06f, 0);
            // Offsets step down by SpacingOffset per line: 10 × 18 = 180 pixels for line one, down
            // to 18 for line ten, so the first line is on top.
            Text[0].guiText.pixelOffset = new Vector2(0, SpacingOffset * 10);
            Text[0].guiText.enabled = false;

            Text[1] = Instantiate(TextElementPrefab) as GameObject;
            Text[1].layer = 12;
            Text[1].GetComponent<TextElement>().Text = Localization.getNarration08_Line02();
            Text[1].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[1].guiText.pixelOffset = new Vector2(0, SpacingOffset * 9);
            Text[1].guiText.enabled = false;

            Text[2] = Instantiate(TextElementPrefab) as GameObject;
            Text[2].layer = 12;
            Text[2].GetComponent<TextElement>().Text = Localization.getNarration08_Line03();
            Text[2].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[2].guiText.pixelOffset = new Vector2(0, SpacingOffset * 8);
            Text[2].guiText.enabled = false;

            Text[3] = Instantiate(TextElementPrefab) as GameObject;
            Text[3].layer = 12;
            Text[3].GetComponent<TextElement>().Text = Localization.getNarration08_Line04();
            Text[3].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[3].guiText.pixelOffset = new Vector2(0, SpacingOffset * 7);
            Text[3].guiText.enabled = false;

            Text[4] = Instantiate(TextElementPrefab) as GameObject;
            Text[4].layer = 12;
            Text[4].GetComponent<TextElement>().Text = Localization.getNarration08_Line05();
            Text[4].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[4].guiText.pixelOffset = new Vector2(0, SpacingOffset * 6);
            Text[4].guiText.enabled = false;

            Text[5] = Instantiate(TextElementPrefab) as GameObject;
            Text[5].layer = 12;
            Text[5].GetComponent<TextElement>().Text = Localization.getNarration08_Line06();
            Text[5].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[5].guiText.pixelOffset = new Vector2(0, SpacingOffset * 5);
            Text[5].guiText.enabled = false;

            Text[6] = Instantiate(TextElementPrefab) as GameObject;
            Text[6].layer = 12;
            Text[6].GetComponent<TextElement>().Text = Localization.getNarration08_Line07();
            Text[6].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[6].guiText.pixelOffset = new Vector2(0, SpacingOffset * 4);
            Text[6].guiText.enabled = false;

            Text[7] = Instantiate(TextElementPrefab) as GameObject;
            Text[7].layer = 12;
            Text[7].GetComponent<TextElement>().Text = Localization.getNarration08_Line08();
            Text[7].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[7].guiText.pixelOffset = new Vector2(0, SpacingOffset * 3);
            Text[7].guiText.enabled = false;

            Text[8] = Instantiate(TextElementPrefab) as GameObject;
            Text[8].layer = 12;
            Text[8].GetComponent<TextElement>().Text = Localization.getNarration08_Line09();
            Text[8].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[8].guiText.pixelOffset = new Vector2(0, SpacingOffset * 2);
            Text[8].guiText.enabled = false;

            Text[9] = Instantiate(TextElementPrefab) as GameObject;
            Text[9].layer = 12;
            Text[9].GetComponent<TextElement>().Text = Localization.getNarration08_Line10();
            Text[9].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[9].guiText.pixelOffset = new Vector2(0, SpacingOffset * 1);
            Text[9].guiText.enabled = false;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (GlobalData.Instance.SubTitlesOn && TriggerNarrationSubtitles)
        {
            // Example: with FadeOutTime 10, the first frame where _timer exceeds 10 raises
            // _fadeOut once.
            _timer += Time.deltaTime;
            if (_timer > FadeOutTime && !_fadeOutStarted)
            {
                _fadeOut = _fadeOutStarted = true;
            }

            if (_fadeIn)
            {
                StartCoroutine(fadeIn());
            }
            if (_fadeInBackground)
            {
                Background.guiTexture.enabled = true;
                StartCoroutine(fadeInBackground());
            }
            if (_fadeOut)
            {
                StartCoroutine(fadeOut());
            }
        }

        // PlayNarrationSFX is armed by the trigger but starts only while narration is on.
        if (GlobalData.Instance.NarrationOn)
        {
            if (_playNarrationSFX && !_narrationAlreadyPlaying)
            {
                StartCoroutine(PlayNarrationSFX());
            }
        }

        // Lowers the music by 0.6 per second, clamped at 0; from full volume this takes about 1.7
        // s.
        if (_fadeOutMusic)
        {
            _musicVolume -= Time.deltaTime * 0.6f;
            if(_musicVolume <= 0)
            {
                _musicVolume = 0;
            }

            MusicSource.volume = _musicVolume;

        }

        if (_fadeInMusic)
        {
            // Raises the music by 0.45 per second up to 0.638; from silence that takes about 1.4
            // s.
            _musicVolume += Time.deltaTime * 0.45f;
            if (_musicVolume >= 0.638f)
            {
                _musicVolume = 0.638f;
            }

            MusicSource.volume = _musicVolume;

        }
    }

    private IEnumerator fadeIn()
    {
        _fadeIn = false;


        // Every line is enabled first; the second loop then hands each TextElement its fade-in,
        // InitialDelay apart.
        foreach (GameObject child in Text)
        {
            child.guiText.enabled = true;
        }
        foreach (GameObject child in Text)
        {
            yield return new WaitForSeconds(InitialDelay);
            child.GetComponent<TextElement>().FadeInText = true;
        }
    }

    private IEnumerator fadeOut()
    {
        _fadeOut = false;
        foreach (GameObject child in Text)
        {
            yield return new WaitForSeconds(InitialDelay);
            // The null check covers lines destroyed while the coroutine waited.
            if (child != null)
            {
                child.GetComponent<TextElement>().FadeOutText = true;
            }
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.name.Equals("Player"))
        {
            if (!_triggerBeenHit)
            {
                _triggerBeenHit = true;

                // Integer division puts the inset's left edge at -185 for a width of 370, centring
                // it. The top is at Screen.height / 17, for example 63 pixels on a 1080-pixel
                // screen.
                Rect myRect = new Rect(-BackgroundWidth / 2, Screen.height / 17, BackgroundWidth, BackgroundHeight);
                Background.guiTexture.pixelInset = myRect;
                Background.guiTexture.enabled = true;

                TriggerNarrationSubtitles = true;
                gameObject.GetComponent<NarrationExcerpt08>().enabled = true;

                // The clip is set here, so PlayNarrationSFX later reads its length from this
                // source.
                NarrationAudioSource.clip = NarrationAudioClip;
                _playNarrationSFX = true;
            }
        }
    }

    /// <summary>
    /// Runs one narration pass. It lowers other sources, fades the music, waits 0.1 s and plays the
    /// clip. After clip length + 0.5 s it starts the music fade-in, restores the other volumes 1.5
    /// s later and destroys this object 3 s after that.
    /// </summary>
    IEnumerator PlayNarrationSFX()
    {
        _playNarrationSFX = false;
        _narrationAlreadyPlaying = true;

        _audioSourcesNotNarration.ReduceVolumeTo();
        _fadeOutMusic = true;

        yield return new WaitForSeconds(0.1f);
        // Narration may have been turned off during the short wait.
        if (GlobalData.Instance.NarrationOn)
        {
            NarrationAudioSource.Play();
        }

        yield return new WaitForSeconds(NarrationAudioSource.clip.length + 0.5f);
        
        _fadeOutMusic = false;
        _fadeInMusic = true;

        NarrationAudioSource.clip = null;

        yield return new WaitForSeconds(1.5f);
        _audioSourcesNotNarration.ReturnVolumes();

        yield return new WaitForSeconds(3f);

        // Stops any subtitle or background coroutine still running here. The instantiated text
        // objects are separate root objects and stay.
        Destroy(gameObject);
    }

    IEnumerator fadeInBackground()
    {
        // With the defaults this runs 23 s: a 1 s tween up to alpha 0.035, a 20 s hold counted
        // from that tween's start, a 1 s tween to 0, and a 3 s wait before the texture is
        // disabled.
        _fadeInBackground = false;

        iTween.ColorTo(Background, new Color(0.5f, 0.5f, 0.5f, 0.035f), 1f);
        yield return new WaitForSeconds(BackgroundFadeSecs);
        iTween.ColorTo(Background, new Color(0.5f, 0.5f, 0.5f, 0f), 1f);
        yield return new WaitForSeconds(3);

        Background.guiTexture.enabled = false;
    }

    void OnDrawGizmos()
    {
        // Marks the narration node in the Scene view.
        Gizmos.DrawIcon(transform.position, "NarrationNode.psd", false);
    }
}
