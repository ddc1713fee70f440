using System.Collections;
using UnityEngine;

/// <summary>
/// version 2.0
/// 
/// Attach this script along with TextElement to do all text elements along with a voice over.
/// Uses Awake to load narration, hate accessing Resources in testing though.
/// This script expects a GameObject setup like the following:
/// 
/// NarrationExcerpt01 (ScriptedEvent) - enabled class when Player get's to the trigger
///     Text -> The Text elements created will be held here.
///     Background (empty obj) - a gal_solid_bkgrd is put on here.
///     
/// </summary>
public class NarrationExcerpt04 : MonoBehaviour
{
    /// <summary>
    /// One narration excerpt. The player's first trigger entry starts twelve subtitle lines over a
    /// faint background and lowers the music and the other sources while the voice clip plays.
    /// Afterwards they are restored and this object is destroyed.
    /// </summary>
    AudioSourcesNotNarration _audioSourcesNotNarration = null;
    public GameObject TextElementPrefab = null;
    public GameObject[] Text = null; // index is line#
    public GameObject Background = null;
    private bool _fadeOut = false;
    private bool _fadeOutStarted = false;
    private bool _fadeIn = true;
    private bool _fadeInBackground = true;
    public float SpacingOffset = 18.0f; // text spacing in pixels
    public float InitialDelay = 1.0f; // fade in waits before text initially shows up in seconds
    public float IndividualDelay = 1.0f;
    public float FadeOutTime = 10.0f;
    public int BackgroundHeight = 215; // in pixels how tall
    public int BackgroundWidth = 370;
    public float BackgroundFadeSecs = 20.0f; // how long it takes before background fades out
    private float _timer = 0.0f;
    private float _musicVolume = 1.0f;
    private bool _fadeOutMusic = false;
    private bool _fadeInMusic = false;

    public bool TriggerNarrationSubtitles = false; // gets triggered by the dialogue trigger in the GalaxyLevel (manageditor) (NarrationTriggerE01)

    #region Narration Logics
    public AudioSource NarrationAudioSource = null;
    public AudioClip NarrationAudioClip = null;
    private bool _playNarrationSFX = false;
    private bool _narrationAlreadyPlaying = false;
    private bool _triggerBeenHit = false;
    public AudioSource MusicSource = null; // not the narration, but the music being affected
    #endregion

    #region Awake()
    /// <summary>
    /// Chooses the voice clip by language; other languages keep the clip set in the inspector.
    /// Awake runs even with the component disabled, so the clip is loaded before the trigger.
    /// </summary>
    private void Awake()
    {
        if (GlobalData.Instance.Language == Language.FRENCH)
        {
            NarrationAudioClip = Resources.Load("French/FRENCH_VO4") as AudioClip;
        }
        else if (GlobalData.Instance.Language == Language.GERMAN)
        {
            NarrationAudioClip = Resources.Load("German/GERMAN_VO4") as AudioClip;
        }
        else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
        {
            NarrationAudioClip = Resources.Load("Brazilian_Portuguese/BRAZILIANPORTUGUESE_VO4") as AudioClip;
        }
        else if (GlobalData.Instance.Language == Language.POLISH)
        {
            NarrationAudioClip = Resources.Load("Polish/POLISH_VO4") as AudioClip;
        }
        else if (GlobalData.Instance.Language == Language.RUSSIAN)
        {
            NarrationAudioClip = Resources.Load("Russian/RUSSIAN_VO4") as AudioClip;
        }
        else if (GlobalData.Instance.Language == Language.SPANISH)
        {
            NarrationAudioClip = Resources.Load("Spanish/SPANISH_VO4") as AudioClip;
        }
    }
    #endregion

    #region Start()
    private void Start()
    {
        // German widens the background by 90 px: the default 370 becomes 460, with a half width of
        // 230.
        if (GlobalData.Instance.Language == Language.GERMAN)
        {
            BackgroundWidth += 90;
        }

        // A scene object named "__Audio Events" with AudioSourcesNotNarration must exist;
        // PlayNarrationSFX lowers and restores the other sources through it.
        _audioSourcesNotNarration = GameObject.Find("__Audio Events").GetComponent<AudioSourcesNotNarration>();

        // narration
        _narrationAlreadyPlaying = false;

        // turn on Background
        Background.guiTexture.enabled = true;

        // Text needs at least 12 slots. They are only created with subtitles on, matching the
        // check in Update.
        if (GlobalData.Instance.SubTitlesOn)
        {


            // Line 1
            Text[0] = Instantiate(TextElementPrefab) as GameObject;
            Text[0].layer = 12; // gui
            Text[0].GetComponent<TextElement>().Text = Localization.getNarration04_Line01();
            Text[0].transform.position = new Vector3(0.5f, 0.06f, 0.0f);
            Text[0].guiText.pixelOffset = new Vector2(0.0f, SpacingOffset * 12); // pixel offset
            Text[0].guiText.enabled = false; // fadein will turn on


            // Line 2
            Text[1] = Instantiate(TextElementPrefab) as GameObject;
            Text[1].layer = 12; // gui
            Text[1].GetComponent<TextElement>().Text = Localization.getNarration04_Line02();
            Text[1].transform.position = new Vector3(0.5f, 0.06f, 0.0f);
            Text[1].guiText.pixelOffset = new Vector2(0.0f, SpacingOffset * 11); // pixel offset
            Text[1].guiText.enabled = false; // fadein will turn on


            // Line 3
            Text[2] = Instantiate(TextElementPrefab) as GameObject;
            Text[2].layer = 12; // gui
            Text[2].GetComponent<TextElement>().Text = Localization.getNarration04_Line03();
            Text[2].transform.position = new Vector3(0.5f, 0.06f, 0.0f);
            Text[2].guiText.pixelOffset = new Vector2(0.0f, SpacingOffset * 10); // pixel offset
            Text[2].guiText.enabled = false; // fadein will turn on


            // Line 4
            Text[3] = Instantiate(TextElementPrefab) as GameObject;
            Text[3].layer = 12; // gui
            Text[3].GetComponent<TextElement>().Text = Localization.getNarration04_Line04();
            Text[3].transform.position = new Vector3(0.5f, 0.06f, 0.0f);
            Text[3].guiText.pixelOffset = new Vector2(0.0f, SpacingOffset * 9); // pixel offset
            Text[3].guiText.enabled = false; // fadein will turn on


            // Line 5
            Text[4] = Instantiate(TextElementPrefab) as GameObject;
            Text[4].layer = 12; // gui
            Text[4].GetComponent<TextElement>().Text = Localization.getNarration04_Line05();
            Text[4].transform.position = new Vector3(0.5f, 0.06f, 0.0f);
            Text[4].guiText.pixelOffset = new Vector2(0.0f, SpacingOffset * 8); // pixel offset
            Text[4].guiText.enabled = false; // fadein will turn on


            // Line 6
            Text[5] = Instantiate(TextElementPrefab) as GameObject;
            Text[5].layer = 12; // gui
            Text[5].GetComponent<TextElement>().Text = Localization.getNarration04_Line06();
            Text[5].transform.position = new Vector3(0.5f, 0.06f, 0.0f);
            Text[5].guiText.pixelOffset = new Vector2(0.0f, SpacingOffset * 7); // pixel offset
            Text[5].guiText.enabled = false; // fadein will turn on


            // Line 7
            Text[6] = Instantiate(TextElementPrefab) as GameObject;
            Text[6].layer = 12; // gui
            Text[6].GetComponent<TextElement>().Text = Localization.getNarration04_Line07();
            Text[6].transform.position = new Vector3(0.5f, 0.06f, 0.0f);
            Text[6].guiText.pixelOffset = new Vector2(0.0f, SpacingOffset * 6); // pixel offset
            Text[6].guiText.enabled = false; // fadein will turn on


            // Line 8
            Text[7] = Instantiate(TextElementPrefab) as GameObject;
            Text[7].layer = 12; // gui
            Text[7].GetComponent<TextElement>().Text = Localization.getNarration04_Line08();
            Text[7].transform.position = new Vector3(0.5f, 0.06f, 0.0f);
            Text[7].guiText.pixelOffset = new Vector2(0.0f, SpacingOffset * 5); // pixel offset
            Text[7].guiText.enabled = false; // fadein will turn on


            // Line 9
            Text[8] = Instantiate(TextElementPrefab) as GameObject;
            Text[8].layer = 12; // gui
            Text[8].GetComponent<TextElement>().Text = Localization.getNarration04_Line09();
            Text[8].transform.position = new Vector3(0.5f, 0.06f, 0.0f);
            Text[8].guiText.pixelOffset = new Vector2(0.0f, SpacingOffset * 4); // pixel offset
            Text[8].guiText.enabled = false; // fadein will turn on


            // Line 10
            Text[9] = Instantiate(TextElementPrefab) as GameObject;
            Text[9].layer = 12; // gui
            Text[9].GetComponent<TextElement>().Text = Localization.getNarration04_Line10();
            Text[9].transform.position = new Vector3(0.5f, 0.06f, 0.0f);
            Text[9].guiText.pixelOffset = new Vector2(0.0f, SpacingOffset * 3); // pixel offset
            Text[9].guiText.enabled = false; // fadein will turn on


            // Line 11
            Text[10] = Instantiate(TextElementPrefab) as GameObject;
            Text[10].layer = 12; // gui
            Text[10].GetComponent<TextElement>().Text = Localization.getNarration04_Line11();
            Text[10].transform.position = new Vector3(0.5f, 0.06f, 0.0f);
            Text[10].guiText.pixelOffset = new Vector2(0.0f, SpacingOffset * 2); // pixel offset
            Text[10].guiText.enabled = false; // fadein will turn on


            // Line 12
            Text[11] = Instantiate(TextElementPrefab) as GameObject;
            Text[11].layer = 12; // gui
            Text[11].GetComponent<TextElement>().Text = Localization.getNarration04_Line12();
            Text[11].transform.position = new Vector3(0.5f, 0.06f, 0.0f);
            Text[11].guiText.pixelOffset = new Vector2(0.0f, SpacingOffset * 1); // pixel offset
            Text[11].guiText.enabled = false; // fadein will turn on
        }






    }
    #endregion

    #region Update()
    private void Update()
    {
        if (GlobalData.Instance.SubTitlesOn)
        {
            if (TriggerNarrationSubtitles)
            {
                // Counts only after the trigger, so FadeOutTime is measured from the first
                // triggered frame. Each fade below clears its own flag when its coroutine starts,
                // so it starts once.
                _timer += Time.deltaTime;
                // timer to disable text
                if (_timer > FadeOutTime && !_fadeOutStarted)
                {
                    // _fadeOut is reset by fadeOut, while _fadeOutStarted remains set, which keeps
                    // the fade-out from starting again.
                    _fadeOut = _fadeOutStarted = true;
                }


                // turn on text
                if (_fadeIn)
                {
                    StartCoroutine(fadeIn());
                }

                // fade in background
                if (_fadeInBackground)
                {
                    Background.guiTexture.enabled = true;
                    StartCoroutine(fadeInBackground());
                }



                // fadeout if this is turned on
                if (_fadeOut)
                {
                    StartCoroutine(fadeOut());
                }
            }
        }
        // Separate from the subtitle setting. With narration off PlayNarrationSFX never runs, so
        // the music stays up and this object is not destroyed by it.
        if (GlobalData.Instance.NarrationOn)
        {
            // play narration
            if (_playNarrationSFX && !_narrationAlreadyPlaying)
            {
                StartCoroutine(PlayNarrationSFX());
            }
        }

        if (_fadeOutMusic)
        {
            // Drops 0.6 per second from 1.0, so silence is reached after about 1.7 s and then held
            // at 0.
            _musicVolume -= Time.deltaTime * 0.6f;
            if (_musicVolume <= 0.0f)
            {
                _musicVolume = 0.0f; // cant go below zero
            }
            MusicSource.volume = _musicVolume; // def should be around 6
        }

        if (_fadeInMusic)
        {
            // Climbs 0.45 per second from 0 and is capped at 0.638, reached after about 1.4 s.
            _musicVolume += Time.deltaTime * 0.45f;
            if (_musicVolume >= 0.638f)
            {
                _musicVolume = 0.638f;
            }
            MusicSource.volume = _musicVolume; // def should be around 6
        }
    }
    #endregion

    #region fadeIn and fadeOut
    IEnumerator fadeIn()
    {
        _fadeIn = false;
        for (int x = 0; x < Text.Length; x++)
        {
            Text[x].guiText.enabled = true;
        }

        for (int x = 0; x < Text.Length; x++)
        {
            yield return new WaitForSeconds(InitialDelay);
            Text[x].GetComponent<TextElement>().FadeInText = true;
        }
    }

    IEnumerator fadeOut()
    {
        _fadeOut = false;
        for (int x = 0; x < Text.Length; x++)
        {
            yield return new WaitForSeconds(InitialDelay);
            // Unity's null check also skips a line that has been destroyed.
            if (Text[x] != null)
            {
                Text[x].GetComponent<TextElement>().FadeOutText = true;
            }

        }
    }
    #endregion

    #region OnTriggerEnter
    void OnTriggerEnter(Collider other)
    {
        // Only an object named exactly "Player" counts. _triggerBeenHit keeps a second entry from
        // repeating this.
        if (other.name.Equals("Player"))
        {
            if (!_triggerBeenHit)
            {
                _triggerBeenHit = true;
                // fix Background
                Rect rect = new Rect(-BackgroundWidth / 2, Screen.height / 17, BackgroundWidth, BackgroundHeight);
                // Centred by the negative half width and lifted by a seventeenth of the screen
                // height, using integer pixels. Width 370 gives x = -185; a 1080 px screen gives y
                // = 63.
                Background.guiTexture.pixelInset = rect;
                Background.guiTexture.enabled = true;

                // sub titles
                TriggerNarrationSubtitles = true;
                // Trigger messages still reach a disabled script; enabling it is what lets Update
                // run the fades and the narration.
                gameObject.GetComponent<NarrationExcerpt04>().enabled = true;

                // Uses the clip picked in Awake. PlayNarrationSFX reads its length, so a clip must
                // be present.
                NarrationAudioSource.clip = NarrationAudioClip;
                _playNarrationSFX = true;

            }

        }
    }
    #endregion

    #region Narration Methods
    /// <summary>
    /// Both flags are cleared first so Update does not start a second copy next frame. For a 30 s
    /// clip: play at 0.1 s, music back up from 30.6 s, other sources restored at 32.1 s, object
    /// destroyed at 35.1 s.
    /// </summary>
    IEnumerator PlayNarrationSFX()
    {
        _playNarrationSFX = false;
        _narrationAlreadyPlaying = true; // should protect multiple plays by overlap from triggers
        _audioSourcesNotNarration.ReduceVolumeTo();

        _fadeOutMusic = true;
        yield return new WaitForSeconds(0.1f);
        // Re-checked after the short wait; with narration switched off the clip is skipped, but
        // the wait below still uses its length.
        if (GlobalData.Instance.NarrationOn)
        {
            NarrationAudioSource.Play();
        }

        yield return new WaitForSeconds(NarrationAudioSource.clip.length + 0.5f); // for now will use, but fade back manually!
        _fadeOutMusic = false;
        _fadeInMusic = true;
        NarrationAudioSource.clip = null;
        yield return new WaitForSeconds(1.5f);
        _audioSourcesNotNarration.ReturnVolumes();
        yield return new WaitForSeconds(3.0f);
        // Destroying this object also ends its running coroutines. The subtitle lines have no
        // parent, so they outlive it.
        Destroy(gameObject);
    }

    # endregion

    #region BG
    /// <summary>
    /// Fades the background to a faint alpha over 1 s, begins fading it out after
    /// BackgroundFadeSecs, and disables it 3 s later, about 23 s in with the default 20.
    /// </summary>
    IEnumerator fadeInBackground()
    {
        _fadeInBackground = false;
        iTween.ColorTo(Background, new Color(0.5f, 0.5f, 0.5f, 0.035f), 1.0f);
        yield return new WaitForSeconds(BackgroundFadeSecs);
        iTween.ColorTo(Background, new Color(0.5f, 0.5f, 0.5f, 0.0f), 1.0f);
        yield return new WaitForSeconds(3.0f); // for narration to finish
        Background.guiTexture.enabled = false;
    }
    #endregion

    #region Debug
    // Godizmos (Debug)
    void OnDrawGizmos()
    {
        // Unity loads the icon file from the project's Gizmos folder.
        Gizmos.DrawIcon(transform.position, "NarrationNode.psd", false);
    }
    #endregion
}
