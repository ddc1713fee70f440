/*
 * Shows a half-opaque overlay while the player is not walking and fades it out while they walk,
 * locking the cursor in either case. While InGameConfirmationShowing is set, the fade is paused
 * and the cursor is unlocked. Three other flags, set by other scripts, force the colour fully
 * transparent after the fade step each frame without changing _alpha.
 */
using UnityEngine;

public class FadeTexture_Bool : MonoBehaviour
{
    public bool ShowTexture = false;
    public InGameKeys InGameKeys;
    private float _alpha;
    private Color _col = new Color(1, 1, 1, 0);
    public bool InGameConfirmationShowing = false;
    public bool InitialCutscenePlaying = false;
    public bool CameraTrackPlaying = false;
    public bool CircularPuzzleHandlerOn = false;

    // Use this for initialization
    void Start()
    {
        ShowTexture = false;
        InGameConfirmationShowing = false;
        InitialCutscenePlaying = false;
        guiTexture.color = _col;
        // Alpha starts at the 0.5 ceiling while the colour starts at zero. If the player is not
        // walking on the first frame, the overlay appears at once at half opacity. If they are
        // walking, the colour jumps to just under 0.5 and then fades to zero over about 0.5 s.
        _alpha = 0.5f;
    }

    // Update is called once per frame
    void Update()
    {
        if (!InGameConfirmationShowing)
        {
            ShowTexture = InGameKeys.AreWeWalking == false;
            if (ShowTexture)
            {
                Screen.lockCursor = true;
                _alpha += Time.deltaTime;
                // Capped at 0.5, so the overlay is never more than half opaque; a full fade-in
                // from zero takes about 0.5 s.
                if (_alpha >= 0.5f)
                {
                    _alpha = 0.5f;
                }
                _col.a = _alpha;
                guiTexture.color = _col;
            }
            else
            {
                _alpha -= Time.deltaTime;
                if (_alpha <= 0f)
                {
                    _alpha = 0f;
                    Screen.lockCursor = true;
                }
                _col.a = _alpha;
                guiTexture.color = _col;
            }
        }
        else
        {
            Screen.lockCursor = false;
        }
        if (InitialCutscenePlaying)
        {
            {
                // _alpha is left unchanged here. The faded value returns on the first later frame
                // in which the fade branch runs and none of the three flags is set.
                guiTexture.color = new Color(1, 1, 1, 0f);
            }
        }
        if (CircularPuzzleHandlerOn)
        {
            {
                guiTexture.color = new Color(1, 1, 1, 0f);
            }
        }
        if (CameraTrackPlaying)
        {
            {
                guiTexture.color = new Color(1, 1, 1, 0f);
            }
        }
    }
}
