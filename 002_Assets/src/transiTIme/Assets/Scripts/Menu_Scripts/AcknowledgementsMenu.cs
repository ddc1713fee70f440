/*
 * Runs the acknowledgements screen: the text scrolls slowly upward, and the scene returns to the
 * main menu in three cases. These are releasing joystick button 1, clicking the object named Back,
 * or 183 seconds passing. Each route sets Option to Back and raises _processEnd. Update then
 * starts ProcessEndScene, which fades Movie to opaque before loading the menu scene.
 */
using System.Collections;
using UnityEngine;

public class AcknowledgementsMenu : MonoBehaviour
{
    public MeshRenderer BackQuitShadow;

    public Options Option;
    private bool _processEnd;
    public GameObject TwoDText;
    Transform TwoDTransform;
    public float _timer;
    public GameObject Movie;
    public float FadeSpeed = 1.0f;

    // Use this for initialization
    void Start()
    {
        Option = Options.None;
        _processEnd = false;
        TwoDTransform = TwoDText.transform;
        _timer = 0;
        // Both text objects must exist under these exact names; they receive the same localized
        // label.
        GameObject.Find("Back").GetComponent<TextMesh>().text = Localization.getBack();
        GameObject.Find("Back Shadow").GetComponent<TextMesh>().text = Localization.getBack();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyUp(KeyCode.JoystickButton1))
        {
            Option = Options.Back;
            _processEnd = true;
        }
        _timer += Time.deltaTime;

        RaycastHit hit;
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

        // Only hits within 400 units are considered, and the hit collider's name decides whether
        // LeftMenu reacts.
        if (Physics.Raycast(ray, out hit, 400.0f))
        {
            Debug.Log(hit.collider.name);
            LeftMenu(hit);
        }
        if (_processEnd)
        {
            StartCoroutine(ProcessEndScene((int)Option));
        }
        // Moves up at 0.02 units per second, about 3.66 units over the full 183 seconds.
        TwoDTransform.Translate(Vector3.up * Time.deltaTime * 0.02f);
        if (_timer >= 183f)
        {
            Option = Options.Back;
            _processEnd = true;
        }
    }

    void LeftMenu(RaycastHit hit)
    {
        if (hit.collider.name.Equals("Back"))
        {
            BackQuitShadow.enabled = true;
            if (Input.GetMouseButtonUp(0))
            {
                Option = Options.Back;
                _processEnd = true;
            }
        }
    }

    IEnumerator ProcessEndScene(int value)
    {
        // Cleared before the first wait so that one request starts one coroutine.
        _processEnd = false;
        {
            iTween.FadeTo(Movie, 1f, FadeSpeed);
        }
        yield return new WaitForSeconds(FadeSpeed + 0.3f);

        // Option is read after the wait, so the scene load follows its value at that moment.
        if (Option == Options.Back)
            Application.LoadLevel("Main Menu");
    }
}
