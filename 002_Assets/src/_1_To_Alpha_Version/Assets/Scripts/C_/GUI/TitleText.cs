/*
 * Plays a timed four-part title card once an object named "Player" enters this trigger. Update
 * counts seconds from then and starts one coroutine per GUIText at 1, 2, 4 and 5 s. Each coroutine
 * clears its own flag before its first yield, so it starts once; it then fades its text with
 * iTween and destroys it. ShowMontagues finishes last and also destroys this object.
 */
using UnityEngine;
using System.Collections;

public class TitleText : MonoBehaviour {

    bool _playTitles;

    float _timer;

    bool _showWelcome=true, _showTo=true, _showMontagues=true, _showMount=true;

    /// <summary>
    /// iTween ColorTo arguments: blue, green and alpha go to 0 and red stays, so the white text
    /// fades out through red. The fade takes 4 s for Welcome and 5 s for Montagues.
    /// </summary>
    Hashtable _colorWelcomeHT = new Hashtable();
    Hashtable _colorMontaguesHT = new Hashtable();



    public GUIText Welcome_txt;
    public GUIText To_txt;
    public GUIText Montagues_txt;
    public GUIText Mount_txt;


    public bool PlayTitles
    {
        get { return _playTitles; }
        set { _playTitles = value; }
    }

	// Use this for initialization
	void Start () {

        Welcome_txt.enabled = false;
        To_txt.enabled = false;
        Montagues_txt.enabled = false;
        Mount_txt.enabled = false;
        Welcome_txt.material.color = new Color(1, 1, 1, 0);
        To_txt.material.color = new Color(1, 1, 1, 0);
        Montagues_txt.material.color = new Color(1, 1, 1, 0);
        Mount_txt.material.color = new Color(1, 1, 1, 0);

        _colorWelcomeHT.Add("b", 0);
        _colorWelcomeHT.Add("g", 0);
        _colorWelcomeHT.Add("a", 0);
        _colorWelcomeHT.Add("time", 4.0f);

        _colorMontaguesHT.Add("b", 0);
        _colorMontaguesHT.Add("g", 0);
        _colorMontaguesHT.Add("a", 0);
        _colorMontaguesHT.Add("time", 5.0f);
        
        // The strings are read from Localization once, at Start.
        Welcome_txt.text = Localization.getTitle_Welcome();
        To_txt.text = Localization.getTitle_To();
        Montagues_txt.text = Localization.getTitle_Montagues();
        Mount_txt.text = Localization.getTitle_Mount();
        
    }
	
	// Update is called once per frame
    void Update()
    {
        if (_playTitles)
        {
            _timer += Time.deltaTime;

            // Title Random Delays as the text appear and disappears in a distored way
            if (_timer > 1 && _showWelcome)
            {
                Welcome_txt.enabled = true; 
                StartCoroutine(ShowWelcome());
            }

            if (_timer > 2 && _showTo)
            {
                To_txt.enabled = true;

                StartCoroutine(ShowTo());
            }

            if (_timer > 4 && _showMontagues)
            {
                Montagues_txt.enabled = true;

                StartCoroutine(ShowMontagues());
            }

            if (_timer > 5 && _showMount)
            {
                Mount_txt.enabled = true;
                StartCoroutine(ShowMount());
            }
        }

    }

    

    void OnTriggerEnter(Collider other)
    {

        // Public Trigger Wall
        if (other.name.Equals("Player"))
        {
            _playTitles = true;
        }
    } 

   
    IEnumerator ShowWelcome()
    {
        _showWelcome = false;

        
        iTween.FadeTo(Welcome_txt.gameObject, 1.0f, 4);

        // Welcome: a 4 s fade in. At 6 s, a 4 s red fade-out and an upward drift of 0.04 viewport
        // units over 9 s begin. The text is destroyed at 11 s.
        yield return new WaitForSeconds(6);

        iTween.ColorTo(Welcome_txt.gameObject, _colorWelcomeHT);

        iTween.MoveBy(Welcome_txt.gameObject, new Vector3(0.0f, 0.04f, 0.0f), 9);

        yield return new WaitForSeconds(5);

        Destroy(Welcome_txt.gameObject);
    }

    IEnumerator ShowTo()
    {
        _showTo = false;
        
        iTween.FadeTo(To_txt.gameObject, 1.0f, 4);

        yield return new WaitForSeconds(5);
        
        // To: fully faded in by 4 s, held until 5 s, faded out over 2 s, and destroyed at 7 s.
        iTween.FadeTo(To_txt.gameObject, 0.0f, 2);

        yield return new WaitForSeconds(2);

        Destroy(To_txt.gameObject);
    }

    IEnumerator ShowMontagues()
    {
        _showMontagues = false;

        
        iTween.FadeTo(Montagues_txt.gameObject, 1.0f, 5);

        yield return new WaitForSeconds(6);
        iTween.ColorTo(Montagues_txt.gameObject, _colorMontaguesHT);

        iTween.MoveBy(Montagues_txt.gameObject, new Vector3(-0.04f, 0.0f, 0.0f), 11);

        // Counting from the trigger, Welcome ends near 12 s, To near 9 s, Mount near 14 s and
        // Montagues near 20 s. So destroying this object here comes after every other coroutine
        // has finished.
        yield return new WaitForSeconds(10);
        Destroy(Montagues_txt.gameObject);
        Destroy(gameObject);
    }

    IEnumerator ShowMount()
    {
        _showMount = false;
        iTween.FadeTo(Mount_txt.gameObject, 1.0f, 4.5f);

        yield return new WaitForSeconds(5);
        iTween.FadeTo(Mount_txt.gameObject, 0.0f, 4);

        yield return new WaitForSeconds(4);

        Destroy(Mount_txt.gameObject);
    }
}
