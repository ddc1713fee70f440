/*
 * Plays one localized narration clip, with optional stacked subtitles, when the player enters this
 * trigger. Awake picks the clip by language. Start builds seven hidden subtitle lines when
 * subtitles are on, and OnTriggerEnter arms the sequence once. Update then starts the staggered
 * subtitle fade-in, the background fade, a timed fade-out and the narration coroutine, and each
 * coroutine clears its own start flag so it launches once. PlayNarrationSFX ducks other audio and
 * the music, plays the clip, restores volumes and finally destroys this trigger object.
 */
using System.Collections;
using UnityEngine;

public class NarrationExcerpt09 : MonoBehaviour
{
    /// <summary>
    /// Resolved once in Start from the "__Audio Events" object; its ReduceVolumeTo and
    /// ReturnVolumes calls bracket narration playback.
    /// </summary>
    private AudioSourcesNotNarration _audioSourcesNotNarration;
    public GameObject TextElementPrefab;
    /// <summary>
    /// Must have at least seven slots when subtitles are on, because Start writes indices 0 to 6
    /// and both fade coroutines walk the whole array in order.
    /// </summary>
    public GameObject[] Text;
    public float SpacingOffset = 18f;
    public float InitialDelay = 1.0f;
    public float IndividualDelay = 1.0f;
    /// <summary>
    /// Seconds of triggered subtitle time before the staggered fade-out is requested.
    /// </summary>
    public float FadeOutTime = 10.0f;
    public GameObject Background;
    public int BackgroundHeight = 215;
    public int BackgroundWidth = 370;
    private bool _fadeIn = true;
    private bool _fadeOut;
    /// <summary>
    /// Latches once the fade-out is requested, so _fadeOut is set only once even though _timer
    /// keeps growing.
    /// </summary>
    private bool _fadeOutStarted;
    float _timer;
    public float BackgroundFadeSecs = 20.0f;
    bool _fadeOutMusic;
    bool _fadeInMusic;
    bool _fadeInBackground = true;
    public bool TriggerNarrationSubtitles;

    // SFX
    public AudioSource NarrationAudioSource;
    public AudioClip NarrationAudioClip;
    bool _playNarrationSFX;
    bool _narrationAlreadyPlaying;
    bool _triggerBeenHit;
    public AudioSource MusicSource;
    /// <summary>
    /// Working music volume written to MusicSource; it starts at 1.0 whatever the source's own
    /// volume is.
    /// </summary>
    float _musicVolume = 1.0f;


    // Loading in the appropriate Narration Audio and Text Clips
    void Awake()
    {
        // Find particular narration audio clip based on the language in which the Narration Script (Trigger) is located in
        if (GlobalData.Instance.Language == Language.FRENCH)
        {
            // Any language not listed keeps the clip assigned on the component; the as-cast yields
            // null if the loaded asset is not an AudioClip.
            NarrationAudioClip = Resources.Load("French/FRENCH_VO9") as AudioClip;
        }
        else if (GlobalData.Instance.Language == Language.GERMAN)
        {
            NarrationAudioClip = Resources.Load("German/GERMAN_VO9") as AudioClip;
        }
        else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
            NarrationAudioClip = Resources.Load("Brazilian_Portuguese/BRAZILIANPORTUGUESE_VO9") as AudioClip;
        }
        else if (GlobalData.Instance.Language == Language.POLISH)
        {
            NarrationAudioClip = Resources.Load("Polish/POLISH_VO9") as AudioClip;
        }
        else if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            NarrationAudioClip = Resources.Load("Russian/RUSSIAN_VO9") as AudioClip;            
        }
        else if (GlobalData.Instance.Language == Language.SPANISH)
        {
            NarrationAudioClip = Resources.Load("Spanish/SPANISH_VO9") as AudioClip;            
        }
    }


    void Start()
    {
        _audioSourcesNotNarration = GameObject.Find("__Audio Events").GetComponent<AudioSourcesNotNarration>();
        _narrationAlreadyPlaying = false;
        Background.guiTexture.enabled = true;

        // If the SubTitlesOn Flag is set, do the following
        if (GlobalData.Instance.SubTitlesOn == true)
        {
            // Display Subtitles - Line 01
            
            Text[0] = Instantiate(TextElementPrefab) as GameObject;
            Text[0].layer = 12;
            Text[0].GetComponent<TextElement>().Text = Localization.getNarration09_Line01();
            // Every line shares the normalized anchor (0.5, 0.06) and differs only in pixelOffset,
            // so earlier lines stack higher.
            Text[0].transform.position = new Vector3(0.5f, 0.06f, 0.00f);
            Text[0].guiText.pixelOffset = new Vector2(0f, SpacingOffset*7);
            // Stays hidden until fadeIn enables every line.
            Text[0].guiText.enabled = false;

            // Display Subtitles - Line 02
            
            Text[1] = Instantiate(TextElementPrefab) as GameObject;
            Text[1].layer = 12;
            Text[1].GetComponent<TextElement>().Text = Localization.getNarration09_Line02();
            Text[1].transform.position = new Vector3(0.5f, 0.06f, 0.00f);
            Text[1].guiText.pixelOffset = new Vector2(0f, SpacingOffset*6);
            Text[1].guiText.enabled = false;

            // Display Subtitles - Line 03
      
            Text[2] = Instantiate(TextElementPrefab) as GameObject;
            Text[2].layer = 12;
            Text[2].GetComponent<TextElement>().Text = Localization.getNarration09_Line03();
            Text[2].transform.position = new Vector3(0.5f, 0.06f, 0.00f);
            Text[2].guiText.pixelOffset = new Vector2(0f, SpacingOffset*5);
            Text[2].guiText.enabled = false;

            // Display Subtitles - Line 04
            
            Text[3] = Instantiate(TextElementPrefab) as GameObject;
            Text[3].layer = 12;
            Text[3].GetComponent<TextElement>().Text = Localization.getNarration09_Line04();
            Text[3].transform.position = new Vector3(0.5f, 0.06f, 0.00f);
            Text[3].guiText.pixelOffset = new Vector2(0f, SpacingOffset*4);
            Text[3].guiText.enabled = false;

            // Display Subtitles - Line 05
            
            Text[4] = Instantiate(TextElementPrefab) as GameObject;
            Text[4].layer = 12;
            Text[4].GetComponent<TextElement>().Text = Localization.getNarration09_Line05();
            Text[4].transform.position = new Vector3(0.5f, 0.06f, 0.00f);
            Text[4].guiText.pixelOffset = new Vector2(0f, SpacingOffset*3);
            Text[4].guiText.enabled = false;

            // Display Subtitles - Line 06
            
            Text[5] = Instantiate(TextElementPrefab) as GameObject;
            Text[5].layer = 12;
            Text[5].GetComponent<TextElement>().Text = Localization.getNarration09_Line06();
            Text[5].transform.position = new Vector3(0.5f, 0.06f, 0.00f);
            Text[5].guiText.pixelOffset = new Vector2(0f, SpacingOffset*2);
            Text[5].guiText.enabled = false;
            
            // Display Subtitles - Line 07
      
            Text[6] = Instantiate(TextElementPrefab) as GameObject;
            Text[6].layer = 12;
            Text[6].GetComponent<TextElement>().Text = Localization.getNarration09_Line07();
            Text[6].transform.position = new Vector3(0.5f, 0.06f, 0.00f);
            Text[6].guiText.pixelOffset = new Vector2(0f, SpacingOffset*1);
            Text[6].guiText.enabled = false;

        }
    }

    // *************************************************

    void Update()
    {
        // If the SubTitlesOn Flag is set, do the following
        if (GlobalData.Instance.SubTitlesOn == true && TriggerNarrationSubtitles == true)
        {
            // The timer only advances after the trigger fires with subtitles on, so FadeOutTime
            // counts from the first such frame, not from scene start.
            _timer += Time.deltaTime;
            if (_timer > FadeOutTime && !_fadeOutStarted)
            {
                _fadeOut = _fadeOutStarted = true;
                
            }
            // Each coroutine clears its flag before its first yield, so StartCoroutine returns
            // with the flag already false and the coroutine is not started again next frame.
            if (_fadeIn == true)
            {
                StartCoroutine(fadeIn());
            }
            if (_fadeInBackground == true)
            {
                Background.guiTexture.enabled = true;
                StartCoroutine(fadeInBackground());
            }
            if (_fadeOut == true)
            {
                StartCoroutine(fadeOut());
            }

        }


        // Runs regardless of subtitles; if narration is off, the request stays pending and starts
        // on a later frame should NarrationOn become true while this object exists.
        if (GlobalData.Instance.NarrationOn == true &&  _playNarrationSFX == true && _narrationAlreadyPlaying == false)
        {
            StartCoroutine(PlayNarrationSFX());
        }

        if (_fadeOutMusic == true)
        {
            // Falls 0.6 per second, so from 1.0 the music reaches 0 in about 1.7 s and is held
            // there until the narration coroutine switches to fade-in.
            _musicVolume -= Time.deltaTime * 0.6f;
            if (_musicVolume <= 0)
            {
                _musicVolume = 0;
            }

            MusicSource.volume = _musicVolume;

        }

        if (_fadeInMusic == true)
        {
            // Rises 0.45 per second and caps at 0.638, about 1.4 s from silence; the flag stays
            // set, so the cap is rewritten every frame until the object is destroyed.
            _musicVolume += Time.deltaTime * 0.45f;
            if (_musicVolume >= 0.638f)
            {
                _musicVolume = 0.638f;
            }
            MusicSource.volume = _musicVolume;

        }

    }

    IEnumerator fadeIn()
    {
        _fadeIn = false;
        // All lines are enabled at once, then FadeInText is set on each in array order with
        // InitialDelay before each.
        foreach (GameObject gameObj in Text)
        {
            gameObj.guiText.enabled = true;
        }
        foreach (GameObject gameObj in Text)
        {
            yield return new WaitForSeconds(InitialDelay);

            gameObj.GetComponent<TextElement>().FadeInText = true;
        }
    }

    IEnumerator fadeOut()
    {
        _fadeOut = false;
        foreach (GameObject gameObj in Text)
        {
            // Same stagger as fadeIn; the null check also skips lines already destroyed, since
            // Unity's comparison treats destroyed objects as null.
            yield return new WaitForSeconds(InitialDelay);
            if (gameObj != null)
            {
                gameObj.GetComponent<TextElement>().FadeOutText = true;
            }
        }
    }


    // Subtitles only follow (TriggerNarration)
    void OnTriggerEnter(Collider other)
    {
        // Only a collider named exactly "Player" counts, and _triggerBeenHit makes this run once
        // per object lifetime.
        if (other.name.Equals("Player") && _triggerBeenHit == false)
        {
            _triggerBeenHit = true;
            // Displaying the background for the Subtitle
            var r = new Rect(-BackgroundWidth / 2, (Screen.height / 17), BackgroundWidth, BackgroundHeight);
            // Integer division: with width 370 the inset starts at x = -185, centring it on the
            // texture's position; y is a seventeenth of screen height, e.g. 1080 / 17 = 63 px.
            Background.guiTexture.pixelInset = r;
            Background.guiTexture.enabled = true;

            // Update polls these flags; nothing fades or plays until they are set here.
            TriggerNarrationSubtitles = true;
            gameObject.GetComponent<NarrationExcerpt09>().enabled = true;
            NarrationAudioSource.clip = NarrationAudioClip;
           _playNarrationSFX = true;

        }

    }


    //****************************************************************************
    //*************************** SFX ********************************************
    //****************************************************************************

    IEnumerator PlayNarrationSFX()
    {
        // Both flags change before any yield, so Update cannot start a second copy.
        _playNarrationSFX = false;
        _narrationAlreadyPlaying = true;
        _audioSourcesNotNarration.ReduceVolumeTo();
        _fadeOutMusic = true;

        yield return new WaitForSeconds(0.1f);

        // NarrationOn is checked again after the 0.1 s wait; if it is now off, the clip is skipped
        // but the waits, volume restore and destruction still run.
        if (GlobalData.Instance.NarrationOn == true)
        {
            NarrationAudioSource.Play();
        }

        // Waits clip length plus 0.5 s whether or not it played; a 20 s clip leads to destruction
        // 25.1 s after this starts (0.1 + 20.5 + 1.5 + 3).
        yield return new WaitForSeconds(NarrationAudioSource.clip.length + 0.5f);
        _fadeOutMusic = false;
        _fadeInMusic = true;
        NarrationAudioSource.clip = null;

        yield return new WaitForSeconds(1.5f);
        _audioSourcesNotNarration.ReturnVolumes();
        yield return new WaitForSeconds(3.0f);
        // Destroying the object stops this component's remaining coroutines; the instantiated
        // subtitle lines are separate objects and are not removed by this call.
        Destroy(gameObject);

    }


    IEnumerator fadeInBackground()
    {
        _fadeInBackground = false;
        // With the defaults: tween to alpha 0.035 over 1 s, hold until 20 s, tween alpha to 0 over
        // 1 s, then disable the texture at 23 s.
        iTween.ColorTo(Background, new Color(0.5f, 0.5f, 0.5f, 0.035f), 1f);
        yield return new WaitForSeconds(BackgroundFadeSecs);
        iTween.ColorTo(Background, new Color(0.5f, 0.5f, 0.5f, 0.0f), 1f);
        yield return new WaitForSeconds(3f);
        Background.guiTexture.enabled = false;
    }

    // *********************************
    // Draw icon (Editor Only)

    void OnDrawGizmos()
    {
        // Editor-only marker; Unity looks the icon up by this file name in the project's Gizmos
        // folder.
        Gizmos.DrawIcon(transform.position, "NarrationNode.psd", false);
    }
}
