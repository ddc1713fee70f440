using UnityEngine;

public class PrologueTitle_Prologue : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Set once at Start; needs a GUIText on this object.
        guiText.text = Localization.getProloPrologueTitle_Prologue();
    }

        
}
