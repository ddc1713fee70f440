/*
 * Counts collectible and puzzle flags held on AchievementData.Instance and awards the collection
 * achievements they complete. Each counter reads a fixed set of boolean flags and returns how many
 * are true. Four of them (crosses, secrets, graves, candles) also award an achievement the first
 * time the count reaches the full set. Awarding sets the achievement flag, raises
 * ACHIEVEMENTS_FOUND and shows a centred message built from PuzzleFeedbackTextPrefab, replacing
 * any object named "FeedbackText". The achievement flag keeps repeated calls from awarding twice.
 */
using UnityEngine;

public partial class RayCastingAndPicking : MonoBehaviour
{
	////////////////////////////////////////////////////////////////
	////!St Brigid's Cross  logic
	////////////////////////////////////////////////////////////////
	
	private int UpdateStBrigidsCrossesFound()
    {
		// Counts the 22 cross flags. For example, with 21 found it returns 21 and awards nothing;
		// with 22 found it awards once and returns 22 on every later call.
		int val = 0;
        
		if (AchievementData.Instance.CROSS1_FOUND)      {val++;}
        if (AchievementData.Instance.CROSS2_FOUND)      {val++;}
        if (AchievementData.Instance.CROSS3_FOUND)      {val++;}
        if (AchievementData.Instance.CROSS4_FOUND)      {val++;}
        if (AchievementData.Instance.CROSS5_FOUND)      {val++;}
        if (AchievementData.Instance.CROSS6_FOUND)      {val++;}
        if (AchievementData.Instance.CROSS7_FOUND)      {val++;}
        if (AchievementData.Instance.CROSS8_FOUND)      {val++;}
        if (AchievementData.Instance.CROSS9_FOUND)      {val++;}
        if (AchievementData.Instance.CROSS10_FOUND)     {val++;}
        if (AchievementData.Instance.CROSS11_FOUND)     {val++;}
        if (AchievementData.Instance.CROSS12_FOUND)     {val++;}
        if (AchievementData.Instance.CROSS13_FOUND)     {val++;}
        if (AchievementData.Instance.CROSS14_FOUND)     {val++;}
        if (AchievementData.Instance.CROSS15_FOUND)     {val++;}
        if (AchievementData.Instance.CROSS16_FOUND)     {val++;}
        if (AchievementData.Instance.CROSS17_FOUND)     {val++;}
        if (AchievementData.Instance.CROSS18_FOUND)     {val++;}
        if (AchievementData.Instance.CROSS19_FOUND)     {val++;}
        if (AchievementData.Instance.CROSS20_FOUND)     {val++;}
        if (AchievementData.Instance.CROSS21_FOUND)     {val++;}
        if (AchievementData.Instance.CROSS22_FOUND)     {val++;}
  
        if (val == 22)
        {
            // The stored achievement flag, not any state in this method, limits the award to once,
            // so it is skipped on every later call.
            if (!AchievementData.Instance.STBRIDGETS_CROSSES)
            {
                AchievementData.Instance.STBRIDGETS_CROSSES = true;
                AchievementData.Instance.ACHIEVEMENTS_FOUND++;
                
                //! if message exists, destroy it so we can create a new one
				if (GameObject.Find("FeedbackText"))
				{
					Destroy(GameObject.Find("FeedbackText"));
				}	
					
				//Instantiate Achievement Unlocked Feedback text
				GameObject puzzleFeedbackGO = (GameObject)Instantiate(PuzzleFeedbackTextPrefab);
				// The new object takes the shared name, so the next award finds and replaces it.
				puzzleFeedbackGO.name 		= "FeedbackText";
				PuzzleFeedbackText pfbTxt   = puzzleFeedbackGO.GetComponent<PuzzleFeedbackText>();
				// The achievement text comes from Localization; each collection uses its own
				// getter.
				pfbTxt.Txt 					= Localization.getAchievement19();
				pfbTxt.ShowTextCentre		= true;					
            }
        }
        return val;
    }
	
	////////////////////////////////////////////////////////////////
	////!Secrets Found logic
	////////////////////////////////////////////////////////////////

	private int UpdateSecretsFound()
    {
        // Counts the five secret flags and awards the secrets achievement only when all five are
        // set.
        int val = 0;
        
		if (AchievementData.Instance.SECRET1_FOUND)     {val++;}
        if (AchievementData.Instance.SECRET2_FOUND)     {val++;}
        if (AchievementData.Instance.SECRET3_FOUND)     {val++;}
        if (AchievementData.Instance.SECRET4_FOUND)     {val++;}
        if (AchievementData.Instance.SECRET5_FOUND)     {val++;}
 
        if (val == 5)
        {   
			if (!AchievementData.Instance.SECRETS)
            {
				AchievementData.Instance.SECRETS = true;
				AchievementData.Instance.ACHIEVEMENTS_FOUND++;
				
                //! if message exists, destroy it so we can create a new one
				if (GameObject.Find("FeedbackText"))
				{
					Destroy(GameObject.Find("FeedbackText"));
				}	
					
				//Instantiate Achievement Unlocked Feedback text
				GameObject puzzleFeedbackGO = (GameObject)Instantiate(PuzzleFeedbackTextPrefab);
				puzzleFeedbackGO.name 		= "FeedbackText";
				PuzzleFeedbackText pfbTxt   = puzzleFeedbackGO.GetComponent<PuzzleFeedbackText>();
				pfbTxt.Txt 					= Localization.getAchievement21();
				pfbTxt.ShowTextCentre		= true;					
            }
        }
        return val;
    }
	
	////////////////////////////////////////////////////////////////
	////! McLaughlin's Graves Logic
	////////////////////////////////////////////////////////////////
	
	private int UpdateGravesFound()
    {
        // Same pattern over the five grave flags, awarding MCLAUGHLINS_GRAVES at a count of five.
        int val = 0;
        
		if (AchievementData.Instance.GRAVE1_FOUND)      {val++;}
        if (AchievementData.Instance.GRAVE2_FOUND)      {val++;}
        if (AchievementData.Instance.GRAVE3_FOUND)      {val++;}
        if (AchievementData.Instance.GRAVE4_FOUND)      {val++;}
        if (AchievementData.Instance.GRAVE5_FOUND)      {val++;}
 
        if (val == 5)
        {   
			if (!AchievementData.Instance.MCLAUGHLINS_GRAVES)
            {
				AchievementData.Instance.MCLAUGHLINS_GRAVES = true;
				AchievementData.Instance.ACHIEVEMENTS_FOUND++;
				
                //! if message exists, destroy it so we can create a new one
				if (GameObject.Find("FeedbackText"))
				{
					Destroy(GameObject.Find("FeedbackText"));
				}	
					
				//Instantiate Achievement Unlocked Feedback text
				GameObject puzzleFeedbackGO = (GameObject)Instantiate(PuzzleFeedbackTextPrefab);
				puzzleFeedbackGO.name 		= "FeedbackText";
				PuzzleFeedbackText pfbTxt   = puzzleFeedbackGO.GetComponent<PuzzleFeedbackText>();
				pfbTxt.Txt 					= Localization.getAchievement9();
				pfbTxt.ShowTextCentre		= true;					
            }
        }
        return val;
    }
	
	////////////////////////////////////////////////////////////////
	////! 6 Candles
	////////////////////////////////////////////////////////////////
	
	private int UpdateCandlesFound()
    {
        // Counts six candle flags; reaching six sets HEATFAN, with the text from getAchievement20.
        int val = 0;
        
		if (AchievementData.Instance.CANDLE1_FOUND) {val++;}
        if (AchievementData.Instance.CANDLE2_FOUND) {val++;}
        if (AchievementData.Instance.CANDLE3_FOUND) {val++;}
        if (AchievementData.Instance.CANDLE4_FOUND) {val++;}
        if (AchievementData.Instance.CANDLE5_FOUND) {val++;}
        if (AchievementData.Instance.CANDLE6_FOUND) {val++;}
 
        if (val == 6)
        {
			if (!AchievementData.Instance.HEATFAN)
            {
                AchievementData.Instance.HEATFAN = true;
                AchievementData.Instance.ACHIEVEMENTS_FOUND++;
                
                //! if message exists, destroy it so we can create a new one
				if (GameObject.Find("FeedbackText"))
				{
					Destroy(GameObject.Find("FeedbackText"));
				}	
					
				//Instantiate Achievement Unlocked Feedback text
				GameObject puzzleFeedbackGO = (GameObject)Instantiate(PuzzleFeedbackTextPrefab);
				puzzleFeedbackGO.name 		= "FeedbackText";
				PuzzleFeedbackText pfbTxt   = puzzleFeedbackGO.GetComponent<PuzzleFeedbackText>();
				pfbTxt.Txt 					= Localization.getAchievement20();
				pfbTxt.ShowTextCentre		= true;					
            }
        }
        return val;
    }

	////////////////////////////////////////////////////////////////
    ////! Puzzle Gate Pieces Found 
	////////////////////////////////////////////////////////////////
	
	private int UpdatePuzzleGatePiecesFound()
    {
        // Counts the four gate-piece flags and returns a total from 0 to 4, with no award or
        // message.
        int val = 0;
        
		if (AchievementData.Instance.FOUND_GATES_PIECE1) {val++;}
        if (AchievementData.Instance.FOUND_GATES_PIECE2) {val++;}
        if (AchievementData.Instance.FOUND_GATES_PIECE3) {val++;}
        if (AchievementData.Instance.FOUND_GATES_PIECE4) {val++;}
 
        return val;
    }
	
	////////////////////////////////////////////////////////////////
	////! Puzzle Spinners Found
    ////////////////////////////////////////////////////////////////
	
	private int UpdateSpinnersFound()
    {
        // Counts the four spinner flags, from 0 to 4; like the gate-piece count, it awards
        // nothing.
        int val = 0;
        
		if (AchievementData.Instance.SPINNER1_FOUND) {val++;}
        if (AchievementData.Instance.SPINNER2_FOUND) {val++;}
        if (AchievementData.Instance.SPINNER3_FOUND) {val++;}
        if (AchievementData.Instance.SPINNER4_FOUND) {val++;}
 
        return val;
    }
}
