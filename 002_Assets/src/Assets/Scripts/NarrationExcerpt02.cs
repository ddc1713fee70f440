/*
 * Plays the second narration excerpt when the player enters this object's trigger. OnTriggerEnter
 * arms the subtitles and voice clip once, and Update then drives everything through one-shot
 * flags. Awake picks a localized voice clip, Start builds thirteen stacked subtitle lines, and
 * fadeIn, fadeOut and fadeInBackground handle the text and backdrop as in the first excerpt.
 * PlayNarrationSFX ducks other game audio and fades MusicSource down while the clip plays. It then
 * raises the music again, restores the other volumes and destroys this object. Update performs the
 * music fade itself, moving _musicVolume each frame while _fadeOutMusic or _fadeInMusic is set.
 */
using UnityEngine;
using System.Collections;
using Random = UnityEngine.Random;

/*
 * --------------
 * NarrationExcerpt02.cs
 * Handles the display of subtitles for the second narration excerpt
 * --------------
 */

public class NarrationExcerpt02 : MonoBehaviour
{
    /// <summary>
    /// Found in Start on the object named "__Audio Events"; used to lower and later restore the
    /// non-narration audio.
    /// </summary>
    private AudioSourcesNotNarration _audioSourcesNotNarration;

    public GameObject TextElementPrefab;
    /// <summary>
    /// Start fills indices 0 to 12, so the array needs at least thirteen slots.
    /// </summary>
    public GameObject[] Text;
    public float SpacingOffset = 18f;
    public float InitialDelay = 1.0f;
    public float IndividualDelay = 1.0f;
    private bool _fadeIn = true;

    public float FadeOutTime = 10f;
    private bool _fadeOut = false;
    private bool _fadeOutStarted = false;
    private float _timer = 0;
    /// <summary>
    /// _fadeOutMusic and _fadeInMusic are switched by PlayNarrationSFX, fade-out first, and Update
    /// applies whichever is set.
    /// </summary>
    private bool _fadeOutMusic = false;
    private bool _fadeInMusic = false;
    public bool TriggerNarrationSubtitles = false;

    public GameObject Background;
    public int BackgroundHeight = 215;
    public int BackgroundWidth = 370;
    public float BackgroundFadeSecs = 20f;
    private bool _fadeInBackground = true;

    public AudioSource NarrationAudioSource;
    public AudioClip NarrationAudioClip;
    /// <summary>
    /// Set by the trigger and consumed by Update, which starts PlayNarrationSFX;
    /// _narrationAlreadyPlaying keeps it from starting twice.
    /// </summary>
    private bool _playNarrationSFX = false;
    private bool _narrationAlreadyPlaying = false;
    /// <summary>
    /// Makes the trigger respond only to the player's first entry.
    /// </summary>
    private bool _triggerBeenHit = false;

    public AudioSource MusicSource;
    /// <summary>
    /// Starts at 1 whatever MusicSource's real volume is, so the first fade-out step begins from
    /// full volume.
    /// </summary>
    private float _musicVolume = 1f;

    /// <summary>
    /// Languages without a branch keep the clip assigned in the inspector; a failed load or a
    /// non-AudioClip asset leaves null because of the as cast.
    /// </summary>
    private void Awake()
    {
        // --- Load audio clip for french narration ---
        if (GlobalData.Instance.Language == Language.FRENCH)
        {
            NarrationAudioClip = (Resources.Load("French/FRENCH_VO2")) as AudioClip;
        }

        // --- Load audio clip for german narration ---
        if (GlobalData.Instance.Language == Language.GERMAN)
        {
            NarrationAudioClip = (Resources.Load("German/GERMAN_VO2")) as AudioClip;
        }
        
        // --- Load audio clip for brazillian portugese narration ---
        if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
            NarrationAudioClip = (Resources.Load("Brazilian_Portuguese/BRAZILIANPORTUGUESE_VO2")) as AudioClip;
        }

        // --- Load audio clip for polish narration ---
        if (GlobalData.Instance.Language == Language.POLISH)
        {
            NarrationAudioClip = (Resources.Load("Polish/POLISH_VO2")) as AudioClip;
        }

        // --- Load audio clip for russian narration ---
        if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            NarrationAudioClip = (Resources.Load("Russian/RUSSIAN_VO2")) as AudioClip;
        }

        // --- Load audio clip for spanish narration ---
        if (GlobalData.Instance.Language == Language.SPANISH)
        {
            NarrationAudioClip = (Resources.Load("Spanish/SPANISH_VO2")) as AudioClip;
        }
    }

    void Start()
    {
        // Requires a scene object named "__Audio Events" carrying an AudioSourcesNotNarration
        // component.
        _audioSourcesNotNarration = GameObject.Find("__Audio Events").GetComponent<AudioSourcesNotNarration>();

        _narrationAlreadyPlaying = false;
        // The backdrop is enabled here but only sized and positioned when the trigger fires.
        Background.guiTexture.enabled = true;

        if (GlobalData.Instance.SubTitlesOn)
        {
            // Lines are stacked at SpacingOffset multiples from 13 down to 1, so with the default
            // 18 the first line sits at 234 pixels and the thirteenth at 18; earlier lines appear
            // higher, and all start hidden.
            Text[0] = Instantiate(TextElementPrefab) as GameObject;
            Text[0].layer = 12; // FIXED TEXT
            Text[0].GetComponent<TextElement>().Text = Localization.getNarration02_Line01();
            Text[0].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[0].guiText.pixelOffset = new Vector2(0, (SpacingOffset * 13));
            Text[0].guiText.enabled = false;

            Text[1] = Instantiate(TextElementPrefab) as GameObject;
            Text[1].layer = 12; // FIXED TEXT
            Text[1].GetComponent<TextElement>().Text = Localization.getNarration02_Line02();
            Text[1].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[1].guiText.pixelOffset = new Vector2(0, (SpacingOffset * 12));
            Text[1].guiText.enabled = false;

            Text[2] = Instantiate(TextElementPrefab) as GameObject;
            Text[2].layer = 12; // FIXED TEXT
            Text[2].GetComponent<TextElement>().Text = Localization.getNarration02_Line03();
            Text[2].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[2].guiText.pixelOffset = new Vector2(0, (SpacingOffset * 11));
            Text[2].guiText.enabled = false;

            Text[3] = Instantiate(TextElementPrefab) as GameObject;
            Text[3].layer = 12; // FIXED TEXT
            Text[3].GetComponent<TextElement>().Text = Localization.getNarration02_Line04();
            Text[3].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[3].guiText.pixelOffset = new Vector2(0, (SpacingOffset * 10));
            Text[3].guiText.enabled = false;

            Text[4] = Instantiate(TextElementPrefab) as GameObject;
            Text[4].layer = 12; // FIXED TEXT
            Text[4].GetComponent<TextElement>().Text = Localization.getNarration02_Line05();
            Text[4].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[4].guiText.pixelOffset = new Vector2(0, (SpacingOffset * 9));
            Text[4].guiText.enabled = false;

            Text[5] = Instantiate(TextElementPrefab) as GameObject;
            Text[5].layer = 12; // FIXED TEXT
            Text[5].GetComponent<TextElement>().Text = Localization.getNarration02_Line06();
            Text[5].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[5].guiText.pixelOffset = new Vector2(0, (SpacingOffset * 8));
            Text[5].guiText.enabled = false;

            Text[6] = Instantiate(TextElementPrefab) as GameObject;
            Text[6].layer = 12; // FIXED TEXT
            Text[6].GetComponent<TextElement>().Text = Localization.getNarration02_Line07();
            Text[6].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[6].guiText.pixelOffset = new Vector2(0, (SpacingOffset * 7));
            Text[6].guiText.enabled = false;

            Text[7] = Instantiate(TextElementPrefab) as GameObject;
            Text[7].layer = 12; // FIXED TEXT
            Text[7].GetComponent<TextElement>().Text = Localization.getNarration02_Line08();
            Text[7].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[7].guiText.pixelOffset = new Vector2(0, (SpacingOffset * 6));
            Text[7].guiText.enabled = false;

            Text[8] = Instantiate(TextElementPrefab) as GameObject;
            Text[8].layer = 12; // FIXED TEXT
            Text[8].GetComponent<TextElement>().Text = Localization.getNarration02_Line09();
            Text[8].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[8].guiText.pixelOffset = new Vector2(0, (SpacingOffset * 5));
            Text[8].guiText.enabled = false;

            Text[9] = Instantiate(TextElementPrefab) as GameObject;
            Text[9].layer = 12; // FIXED TEXT
            Text[9].GetComponent<TextElement>().Text = Localization.getNarration02_Line10();
            Text[9].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[9].guiText.pixelOffset = new Vector2(0, (SpacingOffset * 4));
            Text[9].guiText.enabled = false;

            Text[10] = Instantiate(TextElementPrefab) as GameObject;
            Text[10].layer = 12; // FIXED TEXT
            Text[10].GetComponent<TextElement>().Text = Localization.getNarration02_Line11();
            Text[10].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[10].guiText.pixelOffset = new Vector2(0, (SpacingOffset * 3));
            Text[10].guiText.enabled = false;

            Text[11] = Instantiate(TextElementPrefab) as GameObject;
            Text[11].layer = 12; // FIXED TEXT
            Text[11].GetComponent<TextElement>().Text = Localization.getNarration02_Line12();
            Text[11].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[11].guiText.pixelOffset = new Vector2(0, (SpacingOffset * 2));
            Text[11].guiText.enabled = false;

            Text[12] = Instantiate(TextElementPrefab) as GameObject;
            Text[12].layer = 12; // FIXED TEXT
            Text[12].GetComponent<TextElement>().Text = Localization.getNarration02_Line13();
            Text[12].transform.position = new Vector3(0.5f, 0.06f, 0);
            Text[12].guiText.pixelOffset = new Vector2(0, (SpacingOffset * 1));
            Text[12].guiText.enabled = false;
        }
    }

    void Update()
    {
        if (GlobalData.Instance.SubTitlesOn && TriggerNarrationSubtitles)
        {
            _timer += Time.deltaTime;
            // Arms fade-out once, on the first frame past FadeOutTime seconds of triggered time.
            if (_timer > FadeOutTime && !_fadeOutStarted) _fadeOut = _fadeOutStarted = true;
            if (_fadeIn) StartCoroutine(fadeIn());
            if (_fadeInBackground)
            {
                Background.guiTexture.enabled = true;
                StartCoroutine(fadeInBackground());
            }
            if (_fadeOut) StartCoroutine(fadeOut());
        }

        // PlayNarrationSFX sets _narrationAlreadyPlaying before its first yield, so it starts at
        // most once.
        if (_playNarrationSFX && !_narrationAlreadyPlaying)
        {
            StartCoroutine(PlayNarrationSFX());
        }

        if (_fadeOutMusic)
        {
            // Falls at 0.6 per second, so from 1 the music reaches 0 in about 1.67 seconds and is
            // clamped there.
            _musicVolume -= Time.deltaTime * 0.6f;
            if (_musicVolume <= 0.0f)
                _musicVolume = 0.0f;
            MusicSource.volume = _musicVolume;
        }

        if (_fadeInMusic)
        {
            // Rises at 0.45 per second and is capped at 0.638, so from silence the cap is reached
            // in about 1.42 seconds and then held every frame.
            _musicVolume += Time.deltaTime * 0.45f;
            if (_musicVolume >= 0.638f)
                _musicVolume = 0.638f;
            MusicSource.volume = _musicVolume;
        }
    }

    IEnumerator fadeIn()
    {
        _fadeIn = false;
        // Lines are revealed top to bottom, one every InitialDelay; with 1 second, the thirteenth
        // starts fading in at about 13 seconds.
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
            // Skips line objects already destroyed, through Unity's overloaded null comparison.
            if (t != null) t.GetComponent<TextElement>().FadeOutText = true;
        }
    }

    void OnTriggerEnter(Collider other)
    {
        // Matches the entering object by name, and _triggerBeenHit ignores any later entry.
        if (other.name.Equals("Player") && !_triggerBeenHit)
        {
            _triggerBeenHit = true;

            // Centres the backdrop on its anchor: with the default width 370, integer division
            // gives x = -185, and y is Screen.height / 17, for example 63 on a 1080-pixel screen.
            Rect pixelInset = new Rect(-BackgroundWidth / 2, Screen.height / 17, BackgroundWidth, BackgroundHeight);
            Background.guiTexture.pixelInset = pixelInset;
            Background.guiTexture.enabled = true;

            TriggerNarrationSubtitles = true;
            // Unity still delivers trigger messages to a disabled MonoBehaviour, so this call lets
            // a component left disabled in the scene start running Update.
            gameObject.GetComponent<NarrationExcerpt02>().enabled = true;
            // Playback itself is deferred to PlayNarrationSFX, which Update starts on the next
            // frame.
            NarrationAudioSource.clip = NarrationAudioClip;
            _playNarrationSFX = true;
        }
    }

    IEnumerator PlayNarrationSFX()
    {
        _playNarrationSFX = false;
        _narrationAlreadyPlaying = true;
        
        // Other audio is ducked and the music fade-out begins before the short pause and the
        // voice.
        _audioSourcesNotNarration.ReduceVolumeTo();
        _fadeOutMusic = true;

        yield return new WaitForSeconds(0.1f);
        // With narration audio off the clip is not played, but the wait below still uses its
        // length, so ducking and timing are the same either way.
        if (GlobalData.Instance.NarrationOn)
        {
            NarrationAudioSource.Play();
        }
        // Waits for the clip length plus half a second: a 30-second clip lets the music rise again
        // about 30.6 seconds after this coroutine began.
        yield return new WaitForSeconds(NarrationAudioSource.clip.length + 0.5f);

        _fadeOutMusic = false;
        _fadeInMusic = true;

        NarrationAudioSource.clip = null;

        yield return new WaitForSeconds(1.5f);

        // Other sources are restored 1.5 seconds after the music starts rising, by which time
        // music rising from silence has reached its 0.638 cap.
        _audioSourcesNotNarration.ReturnVolumes();

        yield return new WaitForSeconds(3);

        // Destroying the object ends every remaining coroutine on it; counted from the start of
        // this coroutine, that is clip length plus 5.1 seconds.
        Destroy(gameObject);
    }

    IEnumerator fadeInBackground()
    {
        _fadeInBackground = false;
        // Tweens to a faint grey at alpha 0.035 over one second; here the object is destroyed by
        // PlayNarrationSFX, not by this coroutine.
        iTween.ColorTo(Background, new Color(0.5f, 0.5f, 0.5f, 0.035f), 1f);

        yield return new WaitForSeconds(BackgroundFadeSecs);

        iTween.ColorTo(Background, new Color(0.5f, 0.5f, 0.5f, 0f), 1f);

        yield return new WaitForSeconds(3);

        // The 3-second wait gives the one-second fade-to-zero tween time to finish before the
        // texture is hidden.
        Background.guiTexture.enabled = false;
    }

    void OnDrawGizmos()
    {
        // Draws an editor icon at the node's position in the Scene view; Unity looks the image up
        // in the Gizmos folder, and false stops it scaling with distance.
        Gizmos.DrawIcon(transform.position, "NarrationNode.psd", false);
    }
}
