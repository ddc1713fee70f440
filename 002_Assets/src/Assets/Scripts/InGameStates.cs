/*
 * Drives Time.timeScale from CurrentGameState every frame. Playing runs at full speed and
 * accumulates play time, while paused and menu states freeze time. LEAVEISLAND leaves the scale
 * unchanged.
 */
using UnityEngine;

public class InGameStates : MonoBehaviour
{
	public enum GameState
	{
		PLAYING,PAUSED,INGAMEMENU,LEAVEISLAND
	}
	
	public GameState CurrentGameState;
	private float _secondsPlayed;
	
	void Awake()
	{
		CurrentGameState = GameState.PLAYING;
	}
	
	void Update()
	{
		switch(CurrentGameState)
		{
		case GameState.PLAYING:
			Time.timeScale = 1.0f;
			// Only whole seconds are added. For example, 0.7 plus 0.5 gives 1.2, which adds 1 and
			// keeps 0.2 for the next frame.
			_secondsPlayed += Time.deltaTime;
			StatisticsData.Instance.TimePlayingSeconds_Local += (int)_secondsPlayed;
			_secondsPlayed %= 1f;
			break;
		case GameState.PAUSED:
			Time.timeScale = 0.0f;
			break;
		case GameState.INGAMEMENU:
			Time.timeScale = 0.0f;
			break;
		}
	}
}
