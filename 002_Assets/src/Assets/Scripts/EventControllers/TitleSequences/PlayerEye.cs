/*
 * Plays a title-sequence eye effect. Start destroys it and its double-vision component unless
 * titles should show. After 3 seconds, Update plays the animation and drives blur strength and
 * material alpha from the eye transform's x position, then destroys both at 40 seconds.
 */
using UnityEngine;

public class PlayerEye : MonoBehaviour {
	
	// Assigned In Editor.
	public Transform 	EyeLevel;
	public CC_DoubleVision 	DoubleVision;
	public Material 	EyeMaterial;
	
	public Color 		EyeColor;
	
	public float AnimationSpeed;
	
	private float DoubleAmount;
	
	public float Timer;
	
	public GameSettings GameSettingsScript;
	
	void Awake ()
	{
		Timer 		= 0.0f;
		
		DoubleAmount 	= 1;
		EyeColor 	= new Color( 0, 0, 0, 1 );
		
		animation[animation.clip.name].speed = AnimationSpeed;
		animation.wrapMode 			= WrapMode.Once;
	}
	
	void Start()
	{
		if(GameSettingsScript.RunningInEditor)
		{
			if(!GameSettingsScript.ShowTitles)
			{
				Destroy(DoubleVision);
				Destroy(gameObject);		
			}
		}
		else 
		{
			if(!GlobalData.Instance.CheckPoint0_Started)
			{
				Destroy(DoubleVision);
				Destroy(gameObject);
			}
		}
	}
	
	void Update ()
	{
		if(GlobalData.Instance.CheckPoint0_Started || GameSettingsScript.RunningInEditor)
		{
			if(!GlobalData.Instance.ThisBuildIsADemo)
			{
				Timer += Time.deltaTime;
				
				if(Timer >= 3) animation.Play();
				
				if(Timer >= 40)
				{
					Destroy(DoubleVision);
					Destroy(gameObject);
				}
				
				// At x = 160 the amount is 3 * 0.357 = 1.071, so alpha is about 1.61. Larger x
				// lowers both values.
				DoubleAmount = (163 - EyeLevel.position.x) * 0.357f;
				DoubleVision.amount = DoubleAmount;
				
				EyeColor = new Color( 0, 0, 0, DoubleAmount * 1.5f );
				EyeMaterial.color = EyeColor;
			}
		}
	}
}
