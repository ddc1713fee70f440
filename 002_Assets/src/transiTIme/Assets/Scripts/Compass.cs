/*
 * Points a compass object along the player's heading every frame. While the compass key or joypad
 * button is held, it fades the compass clock and dial renderers in, and fades them out again once
 * the input is released. Awake caches the player transform and both input scripts by scene object
 * name, then starts both materials fully transparent. Update rebuilds the rotation from the
 * player's yaw. It then moves one shared alpha value up or down by frame time and writes the same
 * colour to both materials, so the clock and dial always fade together.
 */
using UnityEngine;

public class Compass : MonoBehaviour
{
    public GameObject CompassClockMat;
    public GameObject CompassClockDialMat;

    private Transform trans;
    private Transform _playerTransform;
    private InGameKeys _inGameKeysScript;
    private InGameJoypad _inGameJoypadScript;

    private bool _fadeInCompass;
    private float _alpha;
    private Color _col = Color.white;

    // Use this for initialization
    void Awake()
    {
        trans = transform;
        // Precondition: objects named exactly "Player" and "__Player Logic" must exist in the
        // scene when Awake runs, because Update uses these references without checking them.
        _playerTransform = GameObject.Find("Player").transform;
        _inGameKeysScript = GameObject.Find("__Player Logic").GetComponent<InGameKeys>();
        _inGameJoypadScript = GameObject.Find("__Player Logic").GetComponent<InGameJoypad>();
        _fadeInCompass = false;
        _col.a = 0;
        CompassClockMat.renderer.material.color = _col;
        CompassClockDialMat.renderer.material.color = _col;
    }

    // Update is called once per frame
    void Update()
    {
        float y = _playerTransform.rotation.eulerAngles.y;
        // The yaw is shifted by 270 degrees and used as the X angle, with Y and Z fixed. For
        // example, a yaw of 300 gives 30 and a yaw of 90 gives -180.
        y = y - 270;
        Quaternion rotateDir = Quaternion.Euler(y, 90, 270);
        trans.rotation = rotateDir;
        if (_inGameKeysScript.Key_Compass_Pressed || _inGameJoypadScript.Button_Compass_Pressed)
        {
            CompassClockMat.renderer.enabled = true;
            CompassClockDialMat.renderer.enabled = true;
            _fadeInCompass = true;
        }
        else
        {
            _fadeInCompass = false;
        }

        if (_fadeInCompass)
        {
            // Alpha rises at one unit per second and is clamped at 1, so a full fade-in takes
            // about one second of holding the input.
            _alpha += Time.deltaTime;
            if (_alpha >= 1)
            {
                _alpha = 1;
            }
            _col.a = _alpha;
            CompassClockMat.renderer.material.color = _col;
            CompassClockDialMat.renderer.material.color = _col;
        }
        else
        {
            _alpha -= Time.deltaTime;
            if (_alpha <= 0)
            {
                // The renderers are switched off only once alpha has reached zero, so the fade-out
                // stays visible until it completes.
                _alpha = 0;
                CompassClockMat.renderer.enabled = false;
                CompassClockDialMat.renderer.enabled = false;
            }
            _col.a = _alpha;
            CompassClockMat.renderer.material.color = _col;
            CompassClockDialMat.renderer.material.color = _col;
        }
    }
}
