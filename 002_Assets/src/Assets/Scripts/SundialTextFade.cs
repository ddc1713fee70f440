/*
 * While ShowText is true, shows the GUIText and fades its alpha in when the player is within 1.85
 * units of the plinth, and out otherwise. Once the text has faded fully out after the
 * SundialPuzzle on "OverlookPuzzle" is complete, it destroys its own GameObject.
 */
using UnityEngine;

public class SundialTextFade : MonoBehaviour
{
	public Transform PlayerTransform;
	public Transform PlinthTransform;
	private Material material;
	private bool fade;
	public bool ShowText;
	
	private Color col = new Color(1f,1f,1f,0f);
	
	private SundialPuzzle _sundialPuzzleScript;

	private void Start ()
	{
		material = GetComponent<GUIText>().material;
		material.color = col;
		fade = false;
		col.a = 0f;
		
		GetComponent<GUIText>().enabled = false;
		ShowText = false;
		
		_sundialPuzzleScript = GameObject.Find("OverlookPuzzle").GetComponent<SundialPuzzle>();
	}
	
	private void Update() 
	{
		if(ShowText)
		{
			GetComponent<GUIText>().enabled = true;
			//The text fades in near the plinth and fades out further away
			var distance = Vector3.Distance(PlayerTransform.position, PlinthTransform.position);
			
			if(distance < 1.85f)
			{
				fade = true;
			} 
			else 
			{
				fade = false;
			}
			
			if (fade) 
			{
				// At 0.7 per second, a full fade in or out takes about 1.43 s; alpha is clamped to
				// the range 0 to 1.
				col.a += Time.deltaTime * 0.7f;
				if (col.a >= 1f) 
				{
					col.a = 1f;
				}
			} 
			else
			{
				col.a -= Time.deltaTime * 0.7f;
				if (col.a <= 0f) 
				{
					col.a = 0f;
					if(_sundialPuzzleScript.PuzzleComplete)
					{
						Destroy(gameObject);
					}
					
				}
			}
			
			material.color = col;
		}
	}
}
