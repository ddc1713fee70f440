/*
 * Plays the sixth narration excerpt once, when the object named Player walks into this trigger. It
 * loads a voice clip for the selected language, stacks ten subtitle lines over a dim panel, and
 * fades the music out while the clip plays. It fades the music back in afterwards, restores the
 * other sources and then destroys this object. The trigger only raises flags; Update polls them
 * each frame and launches coroutines that lower those flags on their first step, so that each one
 * starts once.
 */
using System.Collections;
using UnityEngine;
 
public class NarrationExcerpt06: MonoBehaviour
{
		/// <summary>
		/// Resolved by name in Start. Used to duck the non-narration sources around the clip.
		/// </summary>
		AudioSourcesNotNarration _audioSourcesNotNarration;
		
		public GameObject TextElementPrefab;
		public GameObject[] Text;
		public GameObject Background;
		/// <summary>
		/// _fadeOut is a one-frame request to start fadeOut. _fadeOutStarted keeps the timer from
		/// repeating it.
		/// </summary>
		bool _fadeOut;
		bool _fadeOutStarted;
		private float _timer;
		
		private bool _fadeOutMusic;
		private bool _fadeInMusic;
		
		public bool TriggerNarrationSubtitles;
		
		public AudioSource NarrationAudioSource;
		public AudioClip NarrationAudioClip;
		private bool _playNarrationSFX ;
		private bool _narrationAlreadyPlaying ;
		
		private bool _triggerBeenHit;
		
		public AudioSource MusicSource;

		public float SpacingOffset = 18f;
		public float InitialDelay = 1.0f;
		
		public float IndividualDelay = 1.0f;
		
		public float FadeOutTime = 10f;
		
		public int BackgroundHeight = 215;
		public int BackgroundWidth = 370;
		public float BackgroundFadeSecs = 20f;

		/// <summary>
		/// True at first, so the first Update after the trigger launches both fades. Each coroutine
		/// clears its own flag.
		/// </summary>
		bool _fadeIn = true;
		bool _fadeInBackground = true;
		/// <summary>
		/// Copied onto MusicSource while a fade runs. It starts at 1.0, so the fade-out begins from
		/// full volume regardless of the source's own setting.
		/// </summary>
		private float _musicVolume = 1.0f;

		void Awake()
		{
				// Languages not listed keep the Inspector-assigned clip.
				if (GlobalData.Instance.Language == Language.FRENCH)
				{
						NarrationAudioClip = Resources.Load("French/FRENCH_VO6") as AudioClip;
				}
				else if (GlobalData.Instance.Language == Language.GERMAN)
				{
						NarrationAudioClip = Resources.Load("German/GERMAN_VO6") as AudioClip;
				}
				else if (GlobalData.Instance.Language == Language.BRAZILIAN_PORTUGUESE)
				{
						NarrationAudioClip = Resources.Load("Brazilian_Portuguese/BRAZILIANPORTUGUESE_VO6") as AudioClip;
				}
				else if (GlobalData.Instance.Language == Language.POLISH)
				{
						NarrationAudioClip = Resources.Load("Polish/POLISH_VO6") as AudioClip;
				}
				else if (GlobalData.Instance.Language == Language.RUSSIAN)
				{
						NarrationAudioClip = Resources.Load("Russian/RUSSIAN_VO6") as AudioClip;
				}
				else if (GlobalData.Instance.Language == Language.SPANISH)
				{
						NarrationAudioClip = Resources.Load("Spanish/SPANISH_VO6") as AudioClip;
				}
		}

		void Start()
		{
				// Requires an object named "__Audio Events" in the scene with this component
				// attached.
				_audioSourcesNotNarration = GameObject.Find("__Audio Events").GetComponent<AudioSourcesNotNarration>();
				_narrationAlreadyPlaying = false;
				Background.guiTexture.enabled = true;

				
				if (GlobalData.Instance.SubTitlesOn == true)
				{						
						Text[0] = Instantiate(TextElementPrefab) as GameObject;				
						Text[0].layer = 12;
						Text[0].GetComponent<TextElement>().Text = Localization.getNarration06_Line01();
						Text[0].transform.position = new Vector3(.5f, .06f, 0f);
						Text[0].guiText.pixelOffset = new Vector2(0,SpacingOffset*10f);
						Text[0].guiText.enabled = false;
						
						Text[1] = Instantiate(TextElementPrefab) as GameObject;				
						Text[1].layer = 12;
						Text[1].GetComponent<TextElement>().Text = Localization.getNarration06_Line02();
						Text[1].transform.position = new Vector3(.5f, .06f, 0f);
						Text[1].guiText.pixelOffset = new Vector2(0,SpacingOffset*9f);
						Text[1].guiText.enabled = false;
						
						Text[2] = Instantiate(TextElementPrefab) as GameObject;				
						Text[2].layer = 12;
						Text[2].GetComponent<TextElement>().Text = Localization.getNarration06_Line03();
						Text[2].transform.position = new Vector3(.5f, .06f, 0f);
						Text[2].guiText.pixelOffset = new Vector2(0,SpacingOffset*8f);
						Text[2].guiText.enabled = false;
						
						Text[3] = Instantiate(TextElementPrefab) as GameObject;				
						Text[3].layer = 12;
						Text[3].GetComponent<TextElement>().Text = Localization.getNarration06_Line04();
						Text[3].transform.position = new Vector3(.5f, .06f, 0f);
						Text[3].guiText.pixelOffset = new Vector2(0,SpacingOffset*7f);
						Text[3].guiText.enabled = false;
						
						Text[4] = Instantiate(TextElementPrefab) as GameObject;				
						Text[4].layer = 12;
						Text[4].GetComponent<TextElement>().Text = Localization.getNarration06_Line05();
						Text[4].transform.position = new Vector3(.5f, .06f, 0f);
						Text[4].guiText.pixelOffset = new Vector2(0,SpacingOffset*6f);
						Text[4].guiText.enabled = false;
						
						Text[5] = Instantiate(TextElementPrefab) as GameObject;				
						Text[5].layer = 12;
						Text[5].GetComponent<TextElement>().Text = Localization.getNarration06_Line06();
						Text[5].transform.position = new Vector3(.5f, .06f, 0f);
						Text[5].guiText.pixelOffset = new Vector2(0,SpacingOffset*5f);
						Text[5].guiText.enabled = false;
						
						Text[6] = Instantiate(TextElementPrefab) as GameObject;				
						Text[6].layer = 12;
						Text[6].GetComponent<TextElement>().Text = Localization.getNarration06_Line07();
						Text[6].transform.position = new Vector3(.5f, .06f, 0f);
						Text[6].guiText.pixelOffset = new Vector2(0,SpacingOffset*4f);
						Text[6].guiText.enabled = false;
						
						Text[7] = Instantiate(TextElementPrefab) as GameObject;				
						Text[7].layer = 12;
						Text[7].GetComponent<TextElement>().Text = Localization.getNarration06_Line08();
						Text[7].transform.position = new Vector3(.5f, .06f, 0f);
						Text[7].guiText.pixelOffset = new Vector2(0,SpacingOffset*3f);
						Text[7].guiText.enabled = false;
						
						Text[8] = Instantiate(TextElementPrefab) as GameObject;				
						Text[8].layer = 12;
						Text[8].GetComponent<TextElement>().Text = Localization.getNarration06_Line09();
						Text[8].transform.position = new Vector3(.5f, .06f, 0f);
						Text[8].guiText.pixelOffset = new Vector2(0,SpacingOffset*2f);
						Text[8].guiText.enabled = false;
						
						Text[9] = Instantiate(TextElementPrefab) as GameObject;				
						Text[9].layer = 12;
						Text[9].GetComponent<TextElement>().Text = Localization.getNarration06_Line10();
						Text[9].transform.position = new Vector3(.5f, .06f, 0f);
						Text[9].guiText.pixelOffset = new Vector2(0,SpacingOffset*1f);
						Text[9].guiText.enabled = false;
			
				}
		}
		
		void Update()
		{
				if (GlobalData.Instance.SubTitlesOn == true)
				{
						if (TriggerNarrationSubtitles == true)
						{
								// Seconds since the trigger. With FadeOutTime at 10, fade-out is
								// requested once, on the first frame past 10 s.
								_timer += Time.deltaTime;
								if (_timer > FadeOutTime && !_fadeOutStarted)
								{
										_fadeOut = _fadeOutStarted = true;
								}
								
								if (_fadeIn == true)
								{
										// The coroutine executes up to its first yield within this
										// call and clears _fadeIn there, so it is not relaunched
										// next frame.
										StartCoroutine (fadeIn ());
								}
								
								if (_fadeInBackground == true)
								{
										Background.guiTexture.enabled = true;
										StartCoroutine (fadeInBackground ());
								}
								
								if (_fadeOut == true)	
								{
										StartCoroutine (fadeOut ());
								}
						}
				}
				
				// With narration off, the clip coroutine never starts, so the music is not ducked
				// and this object is not destroyed by it.
				if (GlobalData.Instance.NarrationOn == true)
				{
						if (_playNarrationSFX == true)
						{
								if (_narrationAlreadyPlaying == false)
								{
										StartCoroutine(PlayNarrationSFX());
								}
						}
				}
				
				
				
				if (_fadeOutMusic == true)
				{
						// Falls at 0.6 per second, going from 1.0 to zero in roughly 1.7 s, and is
						// clamped at zero.
						_musicVolume -= Time.deltaTime * 0.6f;
						if (_musicVolume <= 0.0f)
						{
								_musicVolume = 0.0f;
						}
						MusicSource.volume = _musicVolume;
				}
				if (_fadeInMusic == true)
				{
						// Climbs at 0.45 per second up to 0.638, about 1.4 s from zero.
						_musicVolume += Time.deltaTime * 0.45f;
						if (_musicVolume >= 0.638f)
						{
								_musicVolume = 0.638f;
						}
						MusicSource.volume = _musicVolume;
				}
		}
		
		
		
		IEnumerator fadeIn ()
		{
				_fadeIn = false;
				
				// Enables every line together. The gradual appearance comes from the TextElement
				// flag set below, one line per InitialDelay.
				for (int i = 0; i < Text.Length; i++)
				{
						Text[i].guiText.enabled = true;
				}
				
				for (int i = 0; i < Text.Length; i++)
				{
						yield return new WaitForSeconds (InitialDelay);
						Text[i].GetComponent<TextElement>().FadeInText = true;
				}
		}
		
		
		IEnumerator fadeOut ()
		{
				_fadeOut = false;
				
				// Same top-down order as the fade-in, one line per InitialDelay. Empty slots are
				// skipped.
				for (int i = 0; i < Text.Length; i++)
				{
						yield return new WaitForSeconds (InitialDelay);
						if (Text[i] != null)
						{
								Text[i].GetComponent<TextElement>().FadeOutText = true;
						}
				}
		}
		
				
		void OnTriggerEnter(Collider other)
		{
				// Compared by object name. The one-shot flag ignores any later entry.
				if (other.name.Equals("Player"))
				{
						if (_triggerBeenHit == false)
						{
								_triggerBeenHit = true;
						
								// Integer division. The default width of 370 gives x = -185, which
								// centres the panel. y is Screen.height/17, which is 63 on a
								// 1080-pixel screen.
								Rect backgroundRect = new Rect(-BackgroundWidth/2,Screen.height/17,BackgroundWidth,BackgroundHeight);	
								Background.guiTexture.pixelInset = backgroundRect;
								Background.guiTexture.enabled = true;
								
								TriggerNarrationSubtitles = true;
								// Trigger messages reach disabled scripts in Unity, so this
								// re-enables Update if the component was disabled.
								gameObject.GetComponent<NarrationExcerpt06>().enabled = true;
								

							
								NarrationAudioSource.clip = NarrationAudioClip;
								// Update notices this next frame and launches PlayNarrationSFX if
								// narration is on.
								_playNarrationSFX = true;
						}
				}
		}
		
		
		/// <summary>
		/// Its timeline is a 0.1 s wait, then the clip length plus 0.5 s, then 1.5 s, then 3 s, so
		/// the object lasts the clip length plus 5.1 s. Destroying it halts this script's remaining
		/// coroutines. The parentless subtitle objects are not destroyed with it.
		/// </summary>
		IEnumerator PlayNarrationSFX()
		{
				_playNarrationSFX = false;
				_narrationAlreadyPlaying = true;
				
				_audioSourcesNotNarration.ReduceVolumeTo();
				
				_fadeOutMusic = true;
				yield return new WaitForSeconds(0.1F);
				
				if (GlobalData.Instance.NarrationOn == true)
				{
						NarrationAudioSource.Play();
				}
				
				// The source's clip must be non-null here; OnTriggerEnter assigns it before this
				// coroutine can run.
				yield return new WaitForSeconds((NarrationAudioSource.clip.length + 0.5F));
				// Fade-out stops before fade-in starts, so the two volume branches in Update don't
				// both run in later frames.
				_fadeOutMusic = false;
				_fadeInMusic = true;

				NarrationAudioSource.clip = null;
				
				yield return new WaitForSeconds(1.5F);
				_audioSourcesNotNarration.ReturnVolumes();
				
				yield return new WaitForSeconds(3.0F);
				Destroy(gameObject);   
		}
		
		
		IEnumerator fadeInBackground ()
		{
				_fadeInBackground = false;
				// Tweens the panel to alpha 0.035 over 1 s and holds for BackgroundFadeSecs (20 s
				// by default). It then tweens to transparent over 1 s and disables the texture 3 s
				// later.
				iTween.ColorTo(Background, new Color(0.5f,0.5f,0.5f,0.035f), 1.0f);
				yield return new WaitForSeconds (BackgroundFadeSecs);
				iTween.ColorTo(Background, new Color(0.5f,0.5f,0.5f,0f), 1.0f);
				yield return new WaitForSeconds (3.0f);
				Background.guiTexture.enabled = false;
		}

		void OnDrawGizmos()
		{
				// Shows an icon at this node in the editor only.
				Gizmos.DrawIcon(transform.position,"NarrationNode.psd", false);
		}
}
