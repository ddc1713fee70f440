/*
 * Builds the credits text in one pass at Start and assigns it to this object's GUIText. Headings
 * and roles come from Localization calls, while names are fixed strings, so only the headings
 * follow the language. The text reflects the language active when Start runs.
 */
using UnityEngine;

public class ThanksYous_Text : MonoBehaviour
{
    // Use this for initialization
    void Start ()
    {
        string credits = string.Empty;
        credits = Localization.getTitle_For();

        // Each name carries its own leading line break, so the entries stack one per line under
        // the heading before them.
        credits += "\nMaren";
        credits += "\n";
        credits += "\n";
        // Three separate breaks after a name end its line and leave two blank lines before the
        // next heading, which is appended without a leading break.
        credits += "\n";
        credits += Localization.getTitle_A_heartfelt_thanks_goes_to();
        credits += "\n";
        // The localized role is joined after a comma, so the name and role share one line.
        credits += "\nAlan Brock, " + Localization.getTitle_Riddell();
        credits += "\nLucio Ferrante, " + Localization.getTitle_Soundtrack();
        credits += "\nOwen Hartley";
        credits += "\nGavin Pryce";
        // The localized text is placed inside the quotes, between the two parts of the name.
        credits += "\nTom '" + Localization.getTitle_AmusingBug() + "' Fielder";
        credits += "\nAsha Malhotra";
        // No break is added before this heading. It follows the previous name on the same line
        // unless the localized string begins with a break.
        credits += Localization.getTitle_Everyone_at_Dortebex();
        credits += "\n";
        credits += "\n";
        credits += Localization.getTitle_Testronic();
        credits += "\n";
        credits += Localization.getTitle_Testronic_HeadofQA();
        credits += "\nJens Oberwald";
        credits += "\n";
        credits += Localization.getTitle_Testronic_AccountManager();
        credits += "\nMarco Lenti";
        credits += "\n";
        credits += Localization.getTitle_Testronic_FunctionalityQA();
        credits += "\n";
        credits += Localization.getTitle_Testronic_QAProjectLead();
        credits += "\nTomasz Wilk";
        credits += "\n";
        credits += Localization.getTitle_Testronic_QATechnicians();
        credits += "\nPawel Dabrowa";
        credits += "\nAdam Sowa";
        credits += "\nJakub Lis";
        credits += "\nPiotr Brzoza";
        credits += "\n";
        // A single break after the last name puts this heading on the next line, with no blank
        // line between the two groups.
        credits += Localization.getTitle_Testronic_LocalisationQA();
        credits += "\n";
        credits += Localization.getTitle_Testronic_HeadofLocalisationGames();
        credits += "\nJulien Marchal";
        credits += "\n";
        credits += Localization.getTitle_Testronic_LocalisationQAProjectCoordinator();
        credits += "\nFabio Monti";
        credits += "\n";
        credits += Localization.getTitle_Testronic_LocalisationQATechnicians();
        credits += "\nUlrike Baum";
        credits += "\nLinnea Berg";
        credits += "\nMathis Rocher";
        credits += "\nDiego Pardo Ruiz";
        credits += "\nCaio Mendes Lima";
        credits += "\nIvan Petrenko";
        credits += "\nOskar Nowicki";
        credits += "\n";
        credits += "\n";
        credits += Localization.getTitle_Everyone_at_TorveRel();
        credits += "\n";
        credits += "\n";
        credits += "\nAoife Kearney";
        credits += "\nColin'Reeds'Harlow";
        credits += "\nShane Doyle";
        credits += "\nCiara Walsh";
        credits += "\nDean Archer";
        credits += "\nPeter Quinn";
        credits += "\n";
        credits += "\n";
        credits += "\n";
        // Heading for the final list; the entries after it are appended exactly as written.
        credits += Localization.getTitle_IndieGoGo();
        credits += "\n";
        credits += "\nbluefalcon";
        credits += "\nk.morrow";
        credits += "\nlars.b.holm";
        credits += "\ntobias7";
        credits += "\nGiulia M";
        credits += "\nArdent";
        credits += "\nrook442";
        credits += "\nh.t.r.linden";
        credits += "\nqvarnstrom";
        credits += "\nOldOakTree";
        credits += "\ndrumsvalente";
        credits += "\ngerhard91";
        credits += "\nsamuel.pike2";
        credits += "\nLasse Vogt";
        credits += "\nfrauholz";
        credits += "\nEmilio";
        credits += "\nHenry Vance";
        credits += "\n738mickey";
        credits += "\nstefan kolb";
        credits += "\ndanpcallan";

        // Assigned once; nothing updates the text after Start.
        guiText.text = credits;
    }
}
