using UnityEngine;

/// <summary>
/// The title is set once on Start from Localization.
/// </summary>
public class Acknowledgements_Text : MonoBehaviour
{
    // Use this for initialization
    void Start ()
    {
        guiText.text = Localization.getTitle_Acknowledgements();
    }
}
