/*
 * Runs a timing mini-game. A pill object spins each frame, and the player must click or press the
 * activate key while the pill's x Euler angle is between 70 and 90 degrees. Each hit counts one
 * rotation and can raise the spin speed, while a press outside that window resets the count unless
 * the puzzle is complete. Reaching RequiredRotations shows the completion text, then fades and
 * destroys the handler. Escape triggers the same fade, restores player control and clears the
 * picking state on __Player Logic.
 */
using System.Collections;
using UnityEngine;

public class CirclularHandler : MonoBehaviour
{
    public GameObject PillGo;
    public GameObject TextGo;
    public AudioSource PuzzleHandlerAudioSource;

    private TextMesh _tm;
    private Transform _pillTransform;
    public AudioClip KeysClip;
    public AudioClip GeneratorStartClip;
    public int RequiredRotations = 0;
    public int ActualRotations = 0;
    private bool _inRegion = false;
    /// <summary>
    /// Set only after the pill leaves the window, so each pass through it counts at most one hit.
    /// </summary>
    private bool _canWeIncRotations = false;
    /// <summary>
    /// Guards FadeGameObjects so it starts only once, whether Escape or completion triggers it.
    /// </summary>
    private bool _fade = true;

    public float RotationSpeed = 200;
    public bool AllowSpeedInc = true;

    public bool PuzzleComplete { get; set; }

    private void Start()
    {
        _canWeIncRotations = false;
        PuzzleComplete = false;
        _fade = true;

        _tm = TextGo.GetComponent<TextMesh>();
        _tm.text = string.Empty + ActualRotations + " / " + RequiredRotations;
        _pillTransform = PillGo.transform;
        // Escape handling in InGameKeys is switched off while the handler is open. It is switched
        // back on when the player presses Escape or finishes.
        GameObject.Find("__Player Logic").GetComponent<InGameKeys>().CanEscapeBeActivated = false;
    }

    private void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            GameObject.Find("__Player Logic").GetComponent<InGameKeys>().CanEscapeBeActivated = true;

            if (_fade)
            {
                StartCoroutine(FadeGameObjects());
            }

            GameObject.Find("Player").GetComponent<CharacterMotor>().canControl = true;
            GameObject.Find("Player").GetComponent<MouseLook>().enabled = true;
            GameObject.Find("Camera").GetComponent<MouseLook>().enabled = true;

            GameObject.Find("Information Pointer").guiTexture.enabled = true;


            GameObject.Find("__Player Logic").GetComponent<RayCastingAndPicking>().IsPuzzleHandlerVisible = false;
            GameObject.Find("__Player Logic").GetComponent<RayCastingAndPicking>()._checkForCircularHandler = false;

            GameObject.Find("Information Pointer").GetComponent<FadeTexture_Bool>().CircularPuzzleHandlerOn = false;
            GameObject.Find("__Player Logic").GetComponent<RayCastingAndPicking>()._puzzleHandleName = string.Empty;
            GameObject.Find("__Player Logic").GetComponent<RayCastingAndPicking>().PuzzleHandleInventoryObject = null;
        }

        // The pill spins around its local y axis at RotationSpeed degrees per second, scaled by
        // frame time.
        _pillTransform.Rotate(0.0f, RotationSpeed * Time.deltaTime, 0.0f);

        if (_pillTransform.rotation.eulerAngles.x >= 70f && _pillTransform.rotation.eulerAngles.x <= 90f)
        {
            _inRegion = true;
        }
        else
        {
            _inRegion = false;
            _canWeIncRotations = true;
        }

        if (_inRegion)
        {
            if (Input.GetMouseButtonDown(0) || Input.GetKeyDown(GlobalData.Instance.Button_Activate))
            {
                if (_canWeIncRotations)
                {
                    if (GlobalData.Instance.SoundSFXOn)
                        PuzzleHandlerAudioSource.Play();

                    ActualRotations++;

                    // Clamps the count. If RequiredRotations is left at 0, the first hit gives 1,
                    // is clamped back to 0, and completes the puzzle at once.
                    if (ActualRotations > RequiredRotations)
                    {
                        ActualRotations = RequiredRotations;
                    }

                    // Each hit speeds the pill up, from 200 to 280 to 360 degrees per second over
                    // the first two hits.
                    if (AllowSpeedInc)
                        RotationSpeed += 80.0f;
                    _canWeIncRotations = false;

                    if (ActualRotations == RequiredRotations)
                    {
                        _tm.text = Localization.getComplete();
                        PuzzleComplete = true;
                    }
                    else _tm.text = string.Empty + ActualRotations + " / " + RequiredRotations;
                }
            }
        }
        else
        {
            if (Input.GetMouseButtonDown(0) || Input.GetKeyDown(GlobalData.Instance.Button_Activate))
            {
                if (!PuzzleComplete)
                {
                    // A miss returns the count to zero and, when speed increases are on, the speed
                    // to its starting 200.
                    ActualRotations = 0;
                    if (AllowSpeedInc)
                        RotationSpeed = 200;
                    _tm.text = string.Empty + ActualRotations + " / " + RequiredRotations;
                }
            }

        }

        if (PuzzleComplete)
        {
            GameObject.Find("__Player Logic").GetComponent<InGameKeys>().CanEscapeBeActivated = true;
            if (_fade)
            {
                StartCoroutine(FadeGameObjects());
            }
        }

    }

    private IEnumerator FadeGameObjects()
    {
        _fade = false;
        iTween.FadeTo(PillGo, 0.0f, 3.0f);
        iTween.FadeTo(gameObject, 0.0f, 3.0f);
        iTween.FadeTo(TextGo, 0.0f, 5.0f);
        // Destroying after 4 seconds cuts off the 5 second text fade, while the 3 second fades
        // have already finished.
        yield return new WaitForSeconds(4.0f);

        Debug.Log("DONE");

        Destroy(gameObject);
    }

}
