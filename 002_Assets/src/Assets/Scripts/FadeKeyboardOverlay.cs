/*
 * Fades a white GUI texture overlay between transparent and half opacity as ShowTexture toggles,
 * enabling it while shown and disabling it once fully faded out.
 */
using UnityEngine;

public class FadeKeyboardOverlay : MonoBehaviour 
{
	public bool ShowTexture;
	public InGameKeys InGameKeys;

	private Color _col = new Color (1.00f, 1.00f, 1.00f, 0.00f);

	private float _alpha;

	void Start () 
	{
		ShowTexture = false;
		guiTexture.color = _col;
		_alpha = 0.5f;
		gameObject.guiTexture.enabled = false;
	}

	void Update () 
	{
		if (ShowTexture) 
		{
			guiTexture.enabled=true;

			// Alpha changes by one unit per second and is capped at 0.5, so a fade from 0 takes
			// half a second.
			_alpha += Time.deltaTime;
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
			if (_alpha <= 0.0f) 
			{
				_alpha = 0.00f;
				guiTexture.enabled=false;
			}

			_col.a = _alpha;
			guiTexture.color = _col;
		}
	}
}
