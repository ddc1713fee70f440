/*
 * Shows one randomly chosen player statistic as a banner that slides in and out at intervals
 * during play. Update starts ShowStatsText only while the shared game state is PLAYING and
 * ShowText is set. The coroutine clears the flag before its first wait and sets it again at the
 * end, so only one cycle runs at a time. SetText builds the string from StatisticsData and
 * AchievementData.
 */
using UnityEngine;
using System.Collections;

public class InGameStatsShow : MonoBehaviour
{
	public bool ShowText = false;
	private string _txt;

	private Vector3 _pos;
    /// <summary>
    /// Minutes to wait before each banner; ShowStatsText multiplies by 60, so 0.5 gives a 30 second
    /// wait.
    /// </summary>
    public float WaitMinutes;

	private InGameStates _inGameStatesScript = null;

	// Use this for initialization
	void Start ()
	{
		ShowText = true;
		
		_inGameStatesScript = GameObject.Find("__Game Logic").GetComponent<InGameStates>();
		_pos = transform.position;
	}
	
	// Update is called once per frame
	void Update ()
	{
		switch(_inGameStatesScript.CurrentGameState)
        {
            case InGameStates.GameState.INGAMEMENU:
                break;
            case InGameStates.GameState.LEAVEISLAND:
                break;		
            case InGameStates.GameState.PLAYING:
					if(ShowText)
						StartCoroutine(ShowStatsText());
                break;
        }	
	}
	
	IEnumerator ShowStatsText()
    {	
        ShowText = false;
		
        yield return new WaitForSeconds(WaitMinutes * 60f);
		
		guiText.enabled = true;
		guiText.text = SetText();
		
		// Y is in viewport units. The banner eases to 0.99 over 3 seconds, holds for 1 second,
		// then eases up to 1.06, above the top edge; x and z keep the starting position.
		_pos.y = 0.99f;
		Hashtable moveDown = new Hashtable();
		moveDown.Add("easetype", iTween.EaseType.easeOutSine);
		moveDown.Add("time", 3f);
		moveDown.Add("position", _pos);
		iTween.MoveTo(this.gameObject, moveDown);
		
		yield return new WaitForSeconds(3f);
		
        yield return new WaitForSeconds(1f);
		
		_pos.y = 1.06f;
		Hashtable moveUp = new Hashtable();
		moveUp.Add("easetype", iTween.EaseType.easeInSine);
		moveUp.Add("time", 3f);
		moveUp.Add("position", _pos);
		iTween.MoveTo(this.gameObject, moveUp);
		
        yield return new WaitForSeconds(3f);
		
		guiText.enabled = false;
		
        yield return new WaitForSeconds(1f);
		
		ShowText = true;
    }
	
	private string SetText()
	{
		// Random.Range with ints excludes its upper bound, so the index falls in [0, count). The
		// cast assumes the StatType values run from zero without gaps, and a value matched by no
		// branch leaves the text empty.
		int nrOfStatTypes = System.Enum.GetNames(typeof(StatType)).Length;
		int random = Random.Range(0, nrOfStatTypes);
		
		StatType statType = (StatType) random;
		string result = string.Empty;
		
		if (statType == StatType.FOOT_STEPS_TAKEN)
		{
			result = Localization.getStats_Foot_Steps_Taken() + StatisticsData.Instance.FootStepsTaken;
		}		
		else if (statType == StatType.KM_WALKED)
		{
			result = Localization.getStats_kilometres_Walked() + StatisticsData.Instance.KMsWalked.ToString("f2");
		}
		else if (statType == StatType.OBJECTS_EXAMINED)
		{
			result = Localization.getStats_Total_No_Objects_Examined() + StatisticsData.Instance.ObjectsExamined;
		}
		else if (statType == StatType.SECRETS_FOUND)
		{
			result = Localization.getStats_Total_No_Secrets_Found() + StatisticsData.Instance.SecretsFound;
		}
		else if (statType == StatType.TIME_PLAYED_SECONDS)
		{
		    int iTime = StatisticsData.Instance.TimePlayingSeconds + StatisticsData.Instance.TimePlayingSeconds_Local;
		    // Splits the saved plus session seconds with integer arithmetic: 3725 gives 1 hour, 2
		    // minutes and 5 seconds.
		    int Hours = iTime / 60 / 60;
		    int Mins = iTime / 60 % 60;
		    int Sec = iTime % 60;			 
			result = Localization.getStats_Time_Exploring() + Hours + " " + Localization.getStats_Hours() + ", " + Mins + " " + Localization.getStats_Minutes_And() + " " + Sec + " " + Localization.getStats_Seconds();
		}
		else if (statType == StatType.MCLAUGHLING_GRAVES_EXAMINED)
		{
			result = Localization.getStats_MacLaughin_Family_Graves_Found() + AchievementData.Instance.HOW_MANY_GRAVES_FOUND + " " + Localization.getStats_Out_Of_5();
		}
		
		
		return result;
	}
}
