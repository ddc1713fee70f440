/*
 * Fills thirteen GUIText lines once in Start with the saved statistics and the completion status
 * of nine achievements, all in localized text. Every Statistic field must be assigned, since each
 * one is dereferenced here. The play time is split with integer arithmetic, and each achievement
 * name is cut from a multi-line localized string.
 */
using UnityEngine;

public class Left2DText : MonoBehaviour
{
	public GUIText Statistic_1 = null;
	public GUIText Statistic_2 = null;
	public GUIText Statistic_3 = null;
	public GUIText Statistic_4 = null;
	
	public GUIText Statistic_5 = null;
	public GUIText Statistic_6 = null;
	public GUIText Statistic_7 = null;
	public GUIText Statistic_8 = null;
	public GUIText Statistic_9 = null;
	public GUIText Statistic_10 = null;
	public GUIText Statistic_11 = null;
	public GUIText Statistic_12 = null;
	public GUIText Statistic_13 = null;
	
	// Use this for initialization
	void Start ()
	{
		//StatisticData
		Statistic_1.text = Localization.getStats_Foot_Steps_Taken() + StatisticsData.Instance.FootStepsTaken;
		// KMsWalked is appended with default number formatting, not a fixed count of decimals.
		Statistic_2.text = Localization.getStats_kilometres_Walked() + StatisticsData.Instance.KMsWalked;
		// Uses the saved TimePlayingSeconds only; 7384 seconds splits into 2 hours, 3 minutes and
		// 4 seconds.
		int iTime = StatisticsData.Instance.TimePlayingSeconds;
        int Hours = iTime / 60 / 60;
        int Mins = iTime / 60 % 60;
        int Sec = iTime % 60;			
		// Hours and minutes are separated by a space here, where the in-game banner uses a comma.
		Statistic_3.text = Localization.getStats_Time_Exploring() + Hours + " " + Localization.getStats_Hours() + " " + Mins + " " + Localization.getStats_Minutes_And() + " " + Sec + " " + Localization.getStats_Seconds();
		Statistic_4.text = Localization.getStats_Total_No_Objects_Examined() + StatisticsData.Instance.ObjectsExamined;
		
		//AchievementData
		string result = (AchievementData.Instance.OLD_HERMITS_SHACK)?Localization.getComplete():Localization.getTitle_NotCompleted();
		// Substring(IndexOf('\n') + 1) keeps the text after the first line break. With no break,
		// IndexOf returns -1, the start index becomes 0 and the whole string is used.
		Statistic_5.text = Localization.getTitle_Achievement() + " " + Localization.getAchievement1().Substring(Localization.getAchievement1().IndexOf('\n')+1) + " " + result;
		
		result = (AchievementData.Instance.WALKING_STICK)?Localization.getComplete():Localization.getTitle_NotCompleted();
		// This line takes its name from the walking-stick inventory string rather than an
		// achievement string, trimmed the same way.
		Statistic_6.text = Localization.getTitle_Achievement() + " " + Localization.getInventory_WalkingStick().Substring(Localization.getInventory_WalkingStick().IndexOf('\n')+1) + " " + result;
		
		result = (AchievementData.Instance.WALKED1KM)?Localization.getComplete():Localization.getTitle_NotCompleted();
		Statistic_7.text = Localization.getTitle_Achievement() + " " + Localization.getAchievement3().Substring(Localization.getAchievement3().IndexOf('\n')+1) + " " + result;
		
		result = (AchievementData.Instance.WALKED10KM)?Localization.getComplete():Localization.getTitle_NotCompleted();
		Statistic_8.text = Localization.getTitle_Achievement() + " " + Localization.getAchievement4().Substring(Localization.getAchievement4().IndexOf('\n')+1) + " " + result;
		
		result = (AchievementData.Instance.WALKED_ON_4_BEACHES)?Localization.getComplete():Localization.getTitle_NotCompleted();
		Statistic_9.text = Localization.getTitle_Achievement() + " " + Localization.getAchievement5().Substring(Localization.getAchievement5().IndexOf('\n')+1) + " " + result;
		
		result = (AchievementData.Instance.STARTED_GENERATOR)?Localization.getComplete():Localization.getTitle_NotCompleted();
		Statistic_10.text = Localization.getTitle_Achievement() + " " + Localization.getAchievement6().Substring(Localization.getAchievement6().IndexOf('\n')+1) + " " + result;
		
		result = (AchievementData.Instance.FLASHING_LIGHTS)?Localization.getComplete():Localization.getTitle_NotCompleted();
		Statistic_11.text = Localization.getTitle_Achievement() + " " + Localization.getAchievement7().Substring(Localization.getAchievement7().IndexOf('\n')+1) + " " + result;
		
		result = (AchievementData.Instance.SWEET_MUSIC)?Localization.getComplete():Localization.getTitle_NotCompleted();
		Statistic_12.text = Localization.getTitle_Achievement() + " " + Localization.getAchievement8().Substring(Localization.getAchievement8().IndexOf('\n')+1) + " " + result;

		result = (AchievementData.Instance.MCLAUGHLINS_GRAVES)?Localization.getComplete():Localization.getTitle_NotCompleted();
		Statistic_13.text = Localization.getTitle_Achievement() + " " + Localization.getAchievement9().Substring(Localization.getAchievement9().IndexOf('\n')+1) + " " + result;
	}
}
