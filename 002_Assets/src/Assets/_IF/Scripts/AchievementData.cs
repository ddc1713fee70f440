// The achievements and the finds they count; FileIO keeps them in PlayerPrefs.
public class AchievementData
{
	/// <summary>
	/// Holds the one shared instance; it stays null until Instance is first read.
	/// </summary>
	private static AchievementData _instance;

	/// <summary>
	/// The first read creates the object with every int at 0 and every bool false, and each later
	/// read returns that same object, so all scripts share one set of values.
	/// </summary>
	public static AchievementData Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new AchievementData();
			}
			return _instance;
		}
	}

	// Counters
	public int ACHIEVEMENTS_FOUND;
	/// <summary>
	/// The counters start at 0, and nothing in this class ties them to the matching flags below, so
	/// callers have to keep both in step.
	/// </summary>
	public int HOW_MANY_BEACHES_WALKED_ON;
	public int HOW_MANY_CANDLES_FOUND;
	public int HOW_MANY_CROSSES_FOUND;
	public int HOW_MANY_GRAVES_FOUND;
	public int HOW_MANY_PUZZLE_GATE_PIECES_FOUND;
	/// <summary>
	/// StatisticsData.SecretsFound returns this field directly, so the Statistics screen shows this
	/// count rather than a separate one.
	/// </summary>
	public int HOW_MANY_SECRETS_FOUND;
	public int HOW_MANY_SPINNERS_FOUND;

	// Achievements and the finds they count
	public bool ADULT;
	public bool CANDLE1_FOUND;
	public bool CANDLE2_FOUND;
	public bool CANDLE3_FOUND;
	public bool CANDLE4_FOUND;
	public bool CANDLE5_FOUND;
	public bool CANDLE6_FOUND;
	/// <summary>
	/// CROSS1_FOUND through CROSS22_FOUND are twenty-two separate fields with no array behind them,
	/// so each one is read and written by name.
	/// </summary>
	public bool CROSS1_FOUND;
	public bool CROSS2_FOUND;
	public bool CROSS3_FOUND;
	public bool CROSS4_FOUND;
	public bool CROSS5_FOUND;
	public bool CROSS6_FOUND;
	public bool CROSS7_FOUND;
	public bool CROSS8_FOUND;
	public bool CROSS9_FOUND;
	public bool CROSS10_FOUND;
	public bool CROSS11_FOUND;
	public bool CROSS12_FOUND;
	public bool CROSS13_FOUND;
	public bool CROSS14_FOUND;
	public bool CROSS15_FOUND;
	public bool CROSS16_FOUND;
	public bool CROSS17_FOUND;
	public bool CROSS18_FOUND;
	public bool CROSS19_FOUND;
	public bool CROSS20_FOUND;
	public bool CROSS21_FOUND;
	public bool CROSS22_FOUND;
	public bool FLASHING_LIGHTS;
	public bool FOUND_4_SPINNERS;
	public bool FOUND_GATES_PIECE1;
	public bool FOUND_GATES_PIECE2;
	public bool FOUND_GATES_PIECE3;
	public bool FOUND_GATES_PIECE4;
	public bool GRAVE1_FOUND;
	public bool GRAVE2_FOUND;
	public bool GRAVE3_FOUND;
	public bool GRAVE4_FOUND;
	public bool GRAVE5_FOUND;
	public bool HEATFAN;
	public bool LOOKED_AT_25_OBJECTS;
	public bool LOOKED_AT_100_OBJECTS;
	public bool LOWERED_BRIDGE;
	public bool MCLAUGHLINS_GRAVES;
	public bool OLD_HERMITS_SHACK;
	public bool OLD_TIMER;
	/// <summary>
	/// SECRET1_FOUND to SECRET5_FOUND sit apart from the SECRETS achievement flag and from
	/// HOW_MANY_SECRETS_FOUND, and none of the three is derived from the others here.
	/// </summary>
	public bool SECRET1_FOUND;
	public bool SECRET2_FOUND;
	public bool SECRET3_FOUND;
	public bool SECRET4_FOUND;
	public bool SECRET5_FOUND;
	public bool SECRETS;
	public bool SO_MANY_GATES;
	public bool SPINNER1_FOUND;
	public bool SPINNER2_FOUND;
	public bool SPINNER3_FOUND;
	public bool SPINNER4_FOUND;
	public bool STARTED_GENERATOR;
	public bool STBRIDGETS_CROSSES;
	public bool SWEET_MUSIC;
	public bool TEENAGER;
	public bool WALKED1KM;
	public bool WALKED10KM;
	public bool WALKED_BEACH_1;
	public bool WALKED_BEACH_2;
	public bool WALKED_BEACH_3;
	public bool WALKED_BEACH_4;
	public bool WALKED_ON_4_BEACHES;
	public bool WALKING_STICK;
}
