using UnityEngine;

public class Acknowledgements_Text : MonoBehaviour
{
    // Use this for initialization
    void Start ()
    {
        string XYZ = string.Empty;
        XYZ = Localization.getTitle_Acknowledgements();
        guiText.text = XYZ;
    }
}
