/*
 * Runs the statistics screen's Back control. Joystick button 1, or a left click while the mouse
 * ray hits the collider named "Back" within 400 units, sets Option to Back and raises _processEnd.
 * Update then starts ProcessEndScene, which clears the flag at once so it runs only once, fades
 * Movie to opaque over FadeSpeed seconds, waits 0.3 s more and loads the "Main Menu" scene.
 */
using UnityEngine;
using System.Collections;

public class StatisticsMenu : MonoBehaviour
{
	public float FadeSpeed = 1f;
	public MeshRenderer BackQuitShadow = null;
	public Options Option;
	private bool _processEnd;
	
	public GameObject Movie = null;
	// Use this for initialization
	void Start ()
	{
		Option = Options.None;
		_processEnd = false;
		
		//Set text
		GameObject.Find("Back").GetComponent<TextMesh>().text = Localization.getBack();
		GameObject.Find("Back Shadow").GetComponent<TextMesh>().text = Localization.getBack();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Input.GetKeyUp(KeyCode.JoystickButton1))
		{
			Option = Options.Back;
			_processEnd = true;	
		}
		
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		
		if (Physics.Raycast(ray, out hit, 400f))
		{
			Debug.Log(hit.collider.name);
			LeftMenu(hit);
		}    
		
		if (_processEnd)
		{
			StartCoroutine(ProcessEndScene((int)Option));
		}
	}
	
	void LeftMenu(RaycastHit hit)
	{
		if (hit.collider.name.Equals("Back"))
		{
			BackQuitShadow.enabled = true;
			if (Input.GetMouseButtonUp(0))
			{
				Option=Options.Back;
				_processEnd = true;
			}
		}
	}
	
	IEnumerator ProcessEndScene(int value)
    {
        _processEnd = false;
		
		iTween.FadeTo(Movie, 1f,FadeSpeed);
        yield return new WaitForSeconds(FadeSpeed + .3f);
		
        if (Option == Options.Back)
        {
            Application.LoadLevel("Main Menu");
        }
    }
}
