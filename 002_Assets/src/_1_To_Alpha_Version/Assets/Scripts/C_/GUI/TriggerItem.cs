/*
 * Marks a trigger volume. When an object named "Player" enters it, it hands a pair of strings and
 * a fade length to the WorldFeedbackText found on the "World Feedback Text" object and asks it to
 * show them. That script destroys this trigger's object when its fade ends. In the editor, the
 * volume is drawn with an icon that sets secret triggers apart.
 */
using UnityEngine;

public class TriggerItem : MonoBehaviour {

    public bool Visited
    {
        get;
        set;
    }

    /// <summary>
    /// Selects which strings OnTriggerEnter sends; SECRET also changes the editor icon.
    /// </summary>
    public TriggerText TriggerText;
    WorldFeedbackText _worldFeedbackTextScript;
    public string Txt;

    /// <summary>
    /// Copied to WorldFeedbackText.LongFade on entry, where it chooses the longer fade sequence.
    /// </summary>
    public bool LongFade;
	// Use this for initialization
	void Start () {
        // Removing the MeshRenderer at Start hides the volume during play, while its collider
        // still raises trigger events.
        MeshRenderer renderer = gameObject.GetComponent<MeshRenderer>();
        Destroy(renderer);
        // The lookup runs once. GameObject.Find returns null if no object has that name, and
        // GetComponent would then throw.
        _worldFeedbackTextScript = GameObject.Find("World Feedback Text").GetComponent<WorldFeedbackText>();
	}

    void OnTriggerEnter(Collider other)
    {
        // Only a collider whose object is named exactly "Player" fires the message; the comparison
        // is case-sensitive.
        if (other.name.Equals("Player"))
        {
            // The shared script holds only the latest values, so a second trigger entered before
            // its Update runs replaces these.
            _worldFeedbackTextScript.LongFade = LongFade;
            // Each case sets Txt to a fixed literal and IrishTxt to the localized name wrapped in
            // parentheses. A value matching no case leaves the strings from the previous trigger
            // in place.
            switch (TriggerText)
            {
                case TriggerText.HERMITS_SHACK:
                    if (LongFade)
                    {
                        _worldFeedbackTextScript.LongFade = true;
                    }
                    _worldFeedbackTextScript.Txt = "Sean-Scioból an Dhíthreabhaigh";
                    _worldFeedbackTextScript.IrishTxt = "(" + Localization.getTrigger_Hermits_Shack() + ")";
                    break;
                case TriggerText.STORE_SHED:
                    if (LongFade)
                    {
                        _worldFeedbackTextScript.LongFade = true;
                    }
                    _worldFeedbackTextScript.Txt = "An Seid Stórála";
                    _worldFeedbackTextScript.IrishTxt = "(" + Localization.getTrigger_Store_Shed() + ")";
                    break;
                case TriggerText.OVERLOOK:
                    if (LongFade)
                    {
                        _worldFeedbackTextScript.LongFade = true;
                    }
                    _worldFeedbackTextScript.Txt = "An Sean-Phointe Faire";
                    _worldFeedbackTextScript.IrishTxt = "(" + Localization.getTrigger_Overlook() + ")";
                    break;
                case TriggerText.OLD_WOODSHED:
                    if (LongFade)
                    {
                        _worldFeedbackTextScript.LongFade = true;
                    }
                    _worldFeedbackTextScript.Txt = "An Sean-Seid Adhmaid";
                    _worldFeedbackTextScript.IrishTxt = "(" + Localization.getTrigger_Old_WoodShed() + ")";
                    break;
                case TriggerText.OLD_GENERATOR:
                    if (LongFade)
                    {
                        _worldFeedbackTextScript.LongFade = true;
                    }
                    _worldFeedbackTextScript.Txt = "An Sean-Ghineadóir";
                    _worldFeedbackTextScript.IrishTxt = "(" + Localization.getTrigger_Old_Generator() + ")";
                    break;
                case TriggerText.FISHERMANS_BEACH:
                    if (LongFade)
                    {
                        _worldFeedbackTextScript.LongFade = true;
                    }
                    _worldFeedbackTextScript.Txt = "Trá an Iascaire";
                    _worldFeedbackTextScript.IrishTxt = "(" + Localization.getTrigger_Fishermans_Beach() + ")";
                    break;
                case TriggerText.MULLIGANS_SLOPE:
                    if (LongFade)
                    {
                        _worldFeedbackTextScript.LongFade = true;
                    }
                    _worldFeedbackTextScript.Txt = "Fána Uí Mhaolagáin";
                    _worldFeedbackTextScript.IrishTxt = "(" + Localization.getTrigger_Mulligans_Slope() + ")";
                    break;
                case TriggerText.OSULLIVANS_STRAND:
                    if (LongFade)
                    {
                        _worldFeedbackTextScript.LongFade = true;
                    }
                    _worldFeedbackTextScript.Txt = "Trá Uí Shúilleabháin";
                    _worldFeedbackTextScript.IrishTxt = "(" + Localization.getTrigger_OSullivans_Strand() + ")";
                    break;
                case TriggerText.BRENNANS_FOLLY:
                    if (LongFade)
                    {
                        _worldFeedbackTextScript.LongFade = true;
                    }
                    _worldFeedbackTextScript.Txt = "Baois Uí Bhraonáin";
                    _worldFeedbackTextScript.IrishTxt = "(" + Localization.getBrennans_Folly() + ")";
                    break;
                case TriggerText.MCKENNAS_DOCK:
                    if (LongFade)
                    {
                        _worldFeedbackTextScript.LongFade = true;
                    }
                    _worldFeedbackTextScript.Txt = "Duga Mhic Cionnaith";
                    _worldFeedbackTextScript.IrishTxt = "(" + Localization.getMcKennas_Dock() + ")";
                    break;
                case TriggerText.LIGHTHOUSE:
                    if (LongFade)
                    {
                        _worldFeedbackTextScript.LongFade = true;
                    }
                    _worldFeedbackTextScript.Txt = "Teach Solais Uí Shúilleabháin";
                    _worldFeedbackTextScript.IrishTxt = "(" + Localization.getTrigger_Lighthouse() +")";
                    break;
                case TriggerText.BLINDFOXSTONGUE:
                    if (LongFade)
                    {
                        _worldFeedbackTextScript.LongFade = true;
                    }
                    _worldFeedbackTextScript.Txt = "Teanga an tSionnaigh Dhaill";
                    _worldFeedbackTextScript.IrishTxt = "(" + Localization.getTrigger_BlindFoxsTongue() + ")";
                    break;
                case TriggerText.SECRET:
                    if (LongFade)
                    {
                        _worldFeedbackTextScript.LongFade = true;
                    }
                    // The secret case sends the localized text as Txt and a single space as
                    // IrishTxt, so no bracketed second line appears.
                    _worldFeedbackTextScript.Txt = Localization.getTrigger_Secret();
                    _worldFeedbackTextScript.IrishTxt = " ";
                    break;
            }

            // Passing this object lets WorldFeedbackText destroy the trigger when its fade
            // finishes.
            _worldFeedbackTextScript.TriggerGo = gameObject;
            // Set last, after all other inputs. WorldFeedbackText starts the fade on its next
            // Update and clears this flag.
            _worldFeedbackTextScript.ShowText = true;
        }
    }

    /// <summary>
    /// Editor-only drawing. DrawIcon loads the icons by file name from the project's Gizmos folder.
    /// </summary>
    void OnDrawGizmos()
    {
        if (TriggerText == TriggerText.SECRET)
        {
            Gizmos.DrawIcon(transform.position, "SecretNode.psd", false);
        }
        else
        {
           Gizmos.DrawIcon(transform.position, "TextNode.psd", false);
        }
        
    }

}
