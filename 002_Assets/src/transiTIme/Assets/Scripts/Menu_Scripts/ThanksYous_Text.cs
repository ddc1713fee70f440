using UnityEngine;

public class ThanksYous_Text : MonoBehaviour
{
    // Use this for initialization
    void Start ()
    {
        string XYZ = string.Empty;
        XYZ = Localization.getTitle_For();

        XYZ += "\nMaren";
        XYZ += "\n";
        XYZ += "\n";
        XYZ += "\n";
        XYZ += Localization.getTitle_A_heartfelt_thanks_goes_to();
        XYZ += "\n";
        XYZ += "\nAlan Brock, " + Localization.getTitle_Riddell();
        XYZ += "\nLucio Ferrante, " + Localization.getTitle_Soundtrack();
        XYZ += "\nOwen Hartley";
        XYZ += "\nGavin Pryce";
        XYZ += "\nTom '" + Localization.getTitle_AmusingBug() + "' Fielder";
        XYZ += "\nAsha Malhotra";
        XYZ += Localization.getTitle_Everyone_at_Dortebex();
        XYZ += "\n";
        XYZ += "\n";
        XYZ += Localization.getTitle_Testronic();
        XYZ += "\n";
        XYZ += Localization.getTitle_Testronic_HeadofQA();
        XYZ += "\nJens Oberwald";
        XYZ += "\n";
        XYZ += Localization.getTitle_Testronic_AccountManager();
        XYZ += "\nMarco Lenti";
        XYZ += "\n";
        XYZ += Localization.getTitle_Testronic_FunctionalityQA();
        XYZ += "\n";
        XYZ += Localization.getTitle_Testronic_QAProjectLead();
        XYZ += "\nTomasz Wilk";
        XYZ += "\n";
        XYZ += Localization.getTitle_Testronic_QATechnicians();
        XYZ += "\nPawel Dabrowa";
        XYZ += "\nAdam Sowa";
        XYZ += "\nJakub Lis";
        XYZ += "\nPiotr Brzoza";
        XYZ += "\n";
        XYZ += Localization.getTitle_Testronic_LocalisationQA();
        XYZ += "\n";
        XYZ += Localization.getTitle_Testronic_HeadofLocalisationGames();
        XYZ += "\nJulien Marchal";
        XYZ += "\n";
        XYZ += Localization.getTitle_Testronic_LocalisationQAProjectCoordinator();
        XYZ += "\nFabio Monti";
        XYZ += "\n";
        XYZ += Localization.getTitle_Testronic_LocalisationQATechnicians();
        XYZ += "\nUlrike Baum";
        XYZ += "\nLinnea Berg";
        XYZ += "\nMathis Rocher";
        XYZ += "\nDiego Pardo Ruiz";
        XYZ += "\nCaio Mendes Lima";
        XYZ += "\nIvan Petrenko";
        XYZ += "\nOskar Nowicki";
        XYZ += "\n";
        XYZ += "\n";
        XYZ += Localization.getTitle_Everyone_at_TorveRel();
        XYZ += "\n";
        XYZ += "\n";
        XYZ += "\nAoife Kearney";
        XYZ += "\nColin'Reeds'Harlow";
        XYZ += "\nShane Doyle";
        XYZ += "\nCiara Walsh";
        XYZ += "\nDean Archer";
        XYZ += "\nPeter Quinn";
        XYZ += "\n";
        XYZ += "\n";
        XYZ += "\n";
        XYZ += Localization.getTitle_IndieGoGo();
        XYZ += "\n";
        XYZ += "\nbluefalcon";
        XYZ += "\nk.morrow";
        XYZ += "\nlars.b.holm";
        XYZ += "\ntobias7";
        XYZ += "\nGiulia M";
        XYZ += "\nArdent";
        XYZ += "\nrook442";
        XYZ += "\nh.t.r.linden";
        XYZ += "\nqvarnstrom";
        XYZ += "\nOldOakTree";
        XYZ += "\ndrumsvalente";
        XYZ += "\ngerhard91";
        XYZ += "\nsamuel.pike2";
        XYZ += "\nLasse Vogt";
        XYZ += "\nfrauholz";
        XYZ += "\nEmilio";
        XYZ += "\nHenry Vance";
        XYZ += "\n738mickey";
        XYZ += "\nstefan kolb";
        XYZ += "\ndanpcallan";

        guiText.text = XYZ;
    }
}
