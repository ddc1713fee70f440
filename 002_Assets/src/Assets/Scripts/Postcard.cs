/*
 * Shows a two-material postcard that fades in, turns a half turn twice and fades out, while player
 * movement, mouse look and object examination are suspended. Setting ShowAnim from outside makes
 * Update launch ShowPostcard once. That coroutine sets the fade flags that Update applies each
 * frame, and the fade-out ends by destroying the object.
 */
using System.Collections;
using UnityEngine;

public class Postcard : MonoBehaviour
{
    public float Alpha;
    public Material Mat1;
    public Material Mat2;
    public MeshRenderer MR;
    public bool ShowAnim;
    bool _fadeInPostcard;
    bool _fadeOutPostcard;

    // Needed Scripts
    public MouseLook MouseLook1;
    public MouseLook MouseLook2;
    public CharacterMotor CharacterMotorScript;
    public RayCastingAndPicking RayCastingAndPickingScript;
    public FadeTexture_Bool CrosshairFaderTextureBool;

    readonly Hashtable _rotationHt = new Hashtable();

    // Setting up the alpha of the textures and hiding the postcard as default
    void Start()
    {
        // Needs at least two materials; renderer.materials returns per-object copies, so alpha
        // changes affect only this postcard.
        Mat1 = renderer.materials[0];
        Mat2 = renderer.materials[1];

        Mat1.color = new Color(1f, 1f, 1f, Alpha);
        Mat2.color = new Color(1f, 1f, 1f, Alpha);

        MR = GetComponent<MeshRenderer>();
        MR.enabled = false;

        _rotationHt.Add("easetype", iTween.EaseType.easeInOutSine);
        _rotationHt.Add("time", 4f);
        // iTween RotateBy counts in full turns, so 0.5 turns the card 180 degrees about y over 4
        // s.
        _rotationHt.Add("y", 0.5f);
    }

    // *********************************

    void Update()
    {
        if (ShowAnim)
        {
            StartCoroutine(ShowPostcard());
        }

        if (_fadeInPostcard)
        {
            // Alpha rises one unit per second, so from 0 the card is opaque after 1 s.
            Alpha += Time.deltaTime;
            if (Alpha >= 1f)
            {
                Alpha = 1f;
                _fadeInPostcard = false;
            }

            Mat1.color = new Color(1f, 1f, 1f, Alpha);
            Mat2.color = new Color(1f, 1f, 1f, Alpha);
        }

        if (_fadeOutPostcard)
        {
            Alpha -= Time.deltaTime;
            if (Alpha <= 0f)
            {
                Alpha = 0f;
                _fadeOutPostcard = false;
                MR.enabled = false;
                // The object is destroyed the frame alpha reaches 0, about 1 s after fading from
                // full opacity.
                Destroy(gameObject);
            }

            Mat1.color = new Color(1f, 1f, 1f, Alpha);
            Mat2.color = new Color(1f, 1f, 1f, Alpha);
        }
    }

    // *********************************

    IEnumerator ShowPostcard()
    {
        ShowAnim = false; // only once
        RayCastingAndPickingScript.CanWeExamineAnObject = false;
        CrosshairFaderTextureBool.CameraTrackPlaying = true;
        CharacterMotorScript.canControl = false;
        RayCastingAndPickingScript.ShowCursorGUI = false;
        MouseLook1.enabled = false;
        MouseLook2.enabled = false;
        MR.enabled = true;
        _fadeInPostcard = true;
        // Timeline: fade-in at 0 s, first turn at 3.5 s, second at 9.5 s, fade-out and controls
        // restored at 15.5 s.
        yield return new WaitForSeconds(3.5f);
        iTween.RotateBy(gameObject, _rotationHt);
        yield return new WaitForSeconds(6f);
        iTween.RotateBy(gameObject, _rotationHt);
        yield return new WaitForSeconds(6f);
        _fadeOutPostcard = true;
        RayCastingAndPickingScript.CanWeExamineAnObject = true;
        CrosshairFaderTextureBool.CameraTrackPlaying = false;
        CharacterMotorScript.canControl = true;
        RayCastingAndPickingScript.ShowCursorGUI = true;
        MouseLook1.enabled = true;
        MouseLook2.enabled = true;
    }
}
