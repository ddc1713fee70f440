// The player's statistics shown in the Statistics screen; FileIO keeps them in PlayerPrefs.
public class StatisticsData
{
	private static StatisticsData _instance;

	public static StatisticsData Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new StatisticsData();
			}
			return _instance;
		}
	}

	public int FootStepsTaken;
	public float KMsWalked;
	public int ObjectsExamined;

	// The secret postcards found, as the achievements count them
	public int SecretsFound
	{
		get { return AchievementData.Instance.HOW_MANY_SECRETS_FOUND; }
	}

	// Seconds played before this session, and in this session (added to the total on quit)
	public int TimePlayingSeconds;
	public int TimePlayingSeconds_Local;
}
