using UnityEngine;

public class PreviewText : MonoBehaviour {

	// Use this for initialization
	void Start () {
		guiText.text = Localization.getPreview();
	}
}
