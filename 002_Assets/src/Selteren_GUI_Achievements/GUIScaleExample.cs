/*
 * Draws a column of play statistics and achievement states with Unity's immediate-mode GUI, scaled
 * by a factor taken from the screen width once at startup. Awake turns Screen.width into a uniform
 * scale, may replace the inspector xPos, and saves the starting row. OnGUI then rebuilds every
 * string on each call from StatisticsData, AchievementData, PlayerPrefs and Localization. It
 * stacks the labels downward by yOffset under a scale-and-offset GUI matrix. The width is read
 * only in Awake, so a later resolution change does not alter the scale or position.
 */
using UnityEngine;

public class GUIScaleExample : MonoBehaviour {

	public GUISkin guiSkin;
	
	/// <summary>
	/// Uniform scale applied to both axes: exactly 1 when the screen is 1920 wide, otherwise the
	/// value worked out in Awake.
	/// </summary>
	private float guiRatio;
	private float sWidth;
	/// <summary>
	/// guiRatio packed as a scale vector with z fixed at 1; OnGUI also reuses its x and y as the
	/// matrix translation.
	/// </summary>
	private Vector3 GUIsF;
	
	/// <summary>
	/// Copy of the inspector yPos taken in Awake; OnGUI restores yPos from it, so changing yPos at
	/// runtime has no lasting effect.
	/// </summary>
	private float yPosOriginal;
	
	/// <summary>
	/// Left edge of every label in unscaled GUI units; Awake overwrites the inspector value
	/// whenever the width is not exactly 1920.
	/// </summary>
	public float xPos;
	public float yPos;
	/// <summary>
	/// Vertical step between rows: row n (counting from 0) sits at yPosOriginal + n * yOffset
	/// before scaling.
	/// </summary>
	public float yOffset;

	/// <summary>
	/// Runs once before OnGUI, so the scale, xPos and the saved start row are fixed for the life of
	/// the component.
	/// </summary>
	void Awake()
	{
		sWidth = Screen.width;
		// Exact float comparison: only a width of precisely 1920 takes this branch, giving a ratio
		// of 1 and keeping the inspector xPos.
		if (sWidth == 1920)
		{
			guiRatio = sWidth/ 1920;	
		}
		else
		{
			// The width cancels out: virtualScreenSize is sWidth * 1.2, so for any nonzero width
			// the ratio is 1 / 1.2, about 0.833. For example, 1280 gives widthFactor 0.8,
			// virtualScreenSize 1536 and guiRatio 1280 / 1536 = 0.833.
			float widthFactor = ((sWidth / 1920) * 1.2f);
			float virtualScreenSize = 1920 * widthFactor;
			guiRatio = sWidth/ virtualScreenSize;
			// xPos becomes 600 * 0.89 scaled by width / 1920, regardless of the inspector value.
			// For example, 1280 gives 0.5933 * 600, about 356.
			float newXFactor = ((sWidth / 1920) * 0.89f);
			float newX = 600 * newXFactor;
			xPos = newX;
		}
		
		GUIsF = new Vector3(guiRatio,guiRatio,1f);
		yPosOriginal = yPos;
		
	}

	
	/// <summary>
	/// Unity can call this several times per frame, once for each GUI event, so every label string
	/// is rebuilt and drawn on each call.
	/// </summary>
	void OnGUI () {
		
		// Each later row advances yPos with +=, so without this reset the column would slide
		// further down on every call.
		yPos = yPosOriginal;
		
		string sStepsTaken = Localization.getStats_Foot_Steps_Taken() + StatisticsData.Instance.FootStepsTaken;
		// Scales rect coordinates by guiRatio and shifts them by guiRatio pixels. At width 1280 a
		// label at (356, 100) lands near (297.5, 84.2). The same matrix is assigned before every
		// label below.
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		// Every label uses a fixed 258 x 30 rect and the skin's first custom style, so guiSkin
		// must be assigned with at least one entry in customStyles.
		GUI.Label(new Rect(xPos,yPos,258,30), sStepsTaken, guiSkin.customStyles[0]); // 1
		
		// The "f2" format keeps two decimals, so 1.5 km reads "1.50".
		string sKMsWalked = Localization.getStats_kilometres_Walked() + StatisticsData.Instance.KMsWalked.ToString("f2");
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sKMsWalked, guiSkin.customStyles[0]); // 2	
		
		// Reads the saved play time in whole seconds; PlayerPrefs returns 0 when the key has never
		// been written, which shows as 0 hours 0 minutes 0 seconds.
		int iTimePlayingSeconds = PlayerPrefs.GetInt("TimePlayingSeconds1");
	
		// Integer division splits the total. For example, 3725 seconds gives 1 hour, 2 minutes and
		// 5 seconds, and minutes stay within 0 to 59 because of the modulo.
		int hours = ((iTimePlayingSeconds / 60) / 60);
		int minutes = ((iTimePlayingSeconds / 60) % 60);
		int seconds = (iTimePlayingSeconds % 60);
		
		// The localized words go between the numbers in a fixed order: hours, minutes, seconds.
		string sTimeExploring = Localization.getStats_Time_Exploring() + hours + " " + Localization.getStats_Hours() + " " + minutes + " " + Localization.getStats_Minutes_And() + " " + seconds + " " + Localization.getStats_Seconds();
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sTimeExploring, guiSkin.customStyles[0]); // 3
		
		string sObjectsExamined = Localization.getStats_Total_No_Objects_Examined() + StatisticsData.Instance.ObjectsExamined;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sObjectsExamined, guiSkin.customStyles[0]); // 4
		
		// Achievements
		
		string sCompleted = (AchievementData.Instance.OLD_HERMITS_SHACK) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		// Keeps only the text after the first newline of the localized achievement string. With no
		// newline, IndexOf gives -1, so Substring(0) keeps the whole string.
		string sAchievement1 = Localization.getTitle_Achievement() + " " + Localization.getAchievement1().Substring(Localization.getAchievement1().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		// yPos is advanced inside the Rect argument before the label is drawn, so each label lands
		// one yOffset below the previous one.
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement1, guiSkin.customStyles[0]);
		
		sCompleted = (AchievementData.Instance.WALKING_STICK) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		// This row takes its name from the walking-stick inventory text rather than from a
		// numbered achievement string, trimmed after the first newline in the same way.
		string sAchievement2 = Localization.getTitle_Achievement() + " " + Localization.getInventory_WalkingStick().Substring(Localization.getInventory_WalkingStick().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement2, guiSkin.customStyles[0]);		
		
		sCompleted = (AchievementData.Instance.WALKED1KM) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement3 = Localization.getTitle_Achievement() + " " + Localization.getAchievement3().Substring(Localization.getAchievement3().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement3, guiSkin.customStyles[0]);
		
		sCompleted = (AchievementData.Instance.WALKED10KM) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement4 = Localization.getTitle_Achievement() + " " + Localization.getAchievement4().Substring(Localization.getAchievement4().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement4, guiSkin.customStyles[0]);
		
		sCompleted = (AchievementData.Instance.WALKED_ON_4_BEACHES) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement5 = Localization.getTitle_Achievement() + " " + Localization.getAchievement5().Substring(Localization.getAchievement5().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement5, guiSkin.customStyles[0]);
		
		sCompleted = (AchievementData.Instance.STARTED_GENERATOR) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement6 = Localization.getTitle_Achievement() + " " + Localization.getAchievement6().Substring(Localization.getAchievement6().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement6, guiSkin.customStyles[0]);
		
		sCompleted = (AchievementData.Instance.FLASHING_LIGHTS) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement7 = Localization.getTitle_Achievement() + " " + Localization.getAchievement7().Substring(Localization.getAchievement7().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement7, guiSkin.customStyles[0]);
		
		sCompleted = (AchievementData.Instance.SWEET_MUSIC) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement8 = Localization.getTitle_Achievement() + " " + Localization.getAchievement8().Substring(Localization.getAchievement8().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement8, guiSkin.customStyles[0]);
		
		sCompleted = (AchievementData.Instance.MCLAUGHLINS_GRAVES) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement9 = Localization.getTitle_Achievement() + " " + Localization.getAchievement9().Substring(Localization.getAchievement9().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement9, guiSkin.customStyles[0]);
		
		sCompleted = (AchievementData.Instance.FOUND_4_SPINNERS) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement10 = Localization.getTitle_Achievement() + " " + Localization.getAchievement10().Substring(Localization.getAchievement10().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement10, guiSkin.customStyles[0]);
		
		sCompleted = (AchievementData.Instance.LOOKED_AT_25_OBJECTS) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement11 = Localization.getTitle_Achievement() + " " + Localization.getAchievement11().Substring(Localization.getAchievement11().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement11, guiSkin.customStyles[0]);
		
		sCompleted = (AchievementData.Instance.LOOKED_AT_100_OBJECTS) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement12 = Localization.getTitle_Achievement() + " " + Localization.getAchievement12().Substring(Localization.getAchievement12().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement12, guiSkin.customStyles[0]);
		
		sCompleted = (AchievementData.Instance.LOWERED_BRIDGE) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement13 = Localization.getTitle_Achievement() + " " + Localization.getAchievement13().Substring(Localization.getAchievement13().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement13, guiSkin.customStyles[0]);
		
		sCompleted = (AchievementData.Instance.TEENAGER) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement14 = Localization.getTitle_Achievement() + " " + Localization.getAchievement14().Substring(Localization.getAchievement14().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement14, guiSkin.customStyles[0]);
		
		sCompleted = (AchievementData.Instance.ADULT) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement15 = Localization.getTitle_Achievement() + " " + Localization.getAchievement15().Substring(Localization.getAchievement15().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement15, guiSkin.customStyles[0]);
		
		sCompleted = (AchievementData.Instance.OLD_TIMER) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement16 = Localization.getTitle_Achievement() + " " + Localization.getAchievement16().Substring(Localization.getAchievement16().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement16, guiSkin.customStyles[0]);
		
		// No achievement 17 is drawn, and the rows stay evenly spaced because yPos steps once per
		// label.
		sCompleted = (AchievementData.Instance.SO_MANY_GATES) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement18 = Localization.getTitle_Achievement() + " " + Localization.getAchievement18().Substring(Localization.getAchievement18().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement18, guiSkin.customStyles[0]);
		
		sCompleted = (AchievementData.Instance.STBRIDGETS_CROSSES) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement19 = Localization.getTitle_Achievement() + " " + Localization.getAchievement19().Substring(Localization.getAchievement19().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement19, guiSkin.customStyles[0]);
		
		sCompleted = (AchievementData.Instance.HEATFAN) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement20 = Localization.getTitle_Achievement() + " " + Localization.getAchievement20().Substring(Localization.getAchievement20().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement20, guiSkin.customStyles[0]);
		
		// The last of 24 rows (4 statistics and 20 achievements) starts at yPosOriginal + 23 *
		// yOffset before the matrix is applied.
		sCompleted = (AchievementData.Instance.SECRETS) ? Localization.getTitle_Completed() : Localization.getTitle_NotCompleted();
		string sAchievement21 = Localization.getTitle_Achievement() + " " + Localization.getAchievement21().Substring(Localization.getAchievement21().IndexOf('\n')+1) + " " + sCompleted;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (GUIsF.x, GUIsF.y, 0), Quaternion.identity, GUIsF);
		GUI.Label(new Rect(xPos,yPos += yOffset,258,30), sAchievement21, guiSkin.customStyles[0]);
	}
}
