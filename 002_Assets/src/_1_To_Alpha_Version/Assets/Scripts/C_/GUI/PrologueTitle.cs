/*
 * Plays a one-shot prologue title sequence after an object named "Player" enters this object's
 * trigger. OnTriggerEnter sets PlayTitles, and Update then counts seconds from that moment. It
 * starts ShowPrologue after 1 s and ShowPitcairn after 2 s, and each coroutine drives its GUIText
 * through iTween fades. ShowPitcairn ends by destroying this game object, which stops the
 * sequence.
 */
using UnityEngine;
using System.Collections;

public class PrologueTitle : MonoBehaviour
{

    bool _showPrologue, _showPitcairnPoint;
    public bool PlayTitles
    {
        get;
        set;
    }

    public GUIText PrologueText;
    public GUIText PitcarnPointText;

    float _timer;

    /// <summary>
    /// iTween ColorTo arguments: blue and green go to 0 and alpha to 1 over 5 s, while red is left
    /// unchanged, so the white text turns red.
    /// </summary>
    readonly Hashtable _colorpitcairnHt = new Hashtable();

    // Use this for initialization
    void Start() {
        PlayTitles = false;
        _showPrologue = true;
        _showPitcairnPoint = true;
        PrologueText.enabled = false;
        PitcarnPointText.enabled = false;
        PrologueText.material.color = new Color(1, 1, 1, 0);
        PitcarnPointText.material.color = new Color(1, 1, 1, 0);

        _colorpitcairnHt.Add("b", 0);
        _colorpitcairnHt.Add("g", 0);
        _colorpitcairnHt.Add("a", 1);
        _colorpitcairnHt.Add("time", 5.0f);

    }

    // Update is called once per frame
    void Update() {
        if (PlayTitles)
        {
            _timer += Time.deltaTime;
            // Each coroutine clears its own flag before its first yield, and StartCoroutine runs a
            // coroutine up to that yield at once. So each sequence starts only once, even though
            // this check runs every frame.
            if (_timer > 1 && _showPrologue)
            {
                PrologueText.enabled = true;
                StartCoroutine(ShowPrologue());
            }

            // Title Random Delays as the text appear and disappears in a distored way
            if (_timer > 2 && _showPitcairnPoint)
            {
                PrologueText.enabled = true;
                StartCoroutine(ShowPitcairn());
            }
        }
    }




    void OnTriggerEnter(Collider other) {

        // Public Trigger Wall
        if (other.name.Equals("Player"))
        {
            PlayTitles = true;
        }
    }



    IEnumerator ShowPrologue()
    {
        _showPrologue = false;
        PrologueText.enabled = true;
        yield return new WaitForSeconds(Random.Range(0.0f, 0.15f));
        iTween.FadeTo(PrologueText.gameObject, 1.0f, 5);

        yield return new WaitForSeconds(6);
        iTween.FadeTo(PrologueText.gameObject, 0.0f, 5);


        yield return new WaitForSeconds(6);
    }

    IEnumerator ShowPitcairn()
    {
        _showPitcairnPoint = false;
        PitcarnPointText.enabled = true;
        // Timeline from the coroutine start: a random 0–0.15 s delay, then a 5 s fade in. The red
        // shift starts at about 6 s, the fade out with a 4 s shake at about 9 s, and the object is
        // destroyed at about 14 s.
        yield return new WaitForSeconds(Random.Range(0.0f, 0.15f));
        iTween.FadeTo(PitcarnPointText.gameObject, 1.0f, 5);

        yield return new WaitForSeconds(6);
        iTween.ColorTo(PitcarnPointText.gameObject, _colorpitcairnHt);


        yield return new WaitForSeconds(3);
        iTween.FadeTo(PitcarnPointText.gameObject, 0.0f, 5);
        iTween.ShakePosition(PitcarnPointText.gameObject, new Vector3(0.0005f, 0.002f, 0), 4);

        yield return new WaitForSeconds(5);

        Destroy(gameObject);
    }
}
