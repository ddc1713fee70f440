/*
 * Drives the player's body animation: each frame a walk or idle loop is chosen from InGameKeys,
 * and right-arm poses are layered on top. Callers request a pose by setting a public flag; Update
 * starts the matching coroutine, which clears the request and holds a private guard false for one
 * second so the pose cannot restart mid-blend.
 */
using UnityEngine;
using System.Collections;

public class PlayerAnimations : MonoBehaviour 
{
	//Main placeholder script for triggering the slightly advanced player animations such as using sextant.
	InGameKeys _inGameKeysScript;
	
	public Transform RightShoulder;
	public Transform RightArm;
	public Transform CameraPivotOverrider;
	
	public bool PlaySextantUpAnimation{get;set;}
	public bool PlaySextantDownAnimation{get;set;}
	public bool PlayRainShieldUpAnimation{get;set;}
	public bool PlayRainShieldDownAnimation{get;set;}
	public bool PickingUpAnimation{get;set;}
	bool _playSextantUp = true;
	bool _playRainShieldUp = true;
	bool _pickingUp = true;
	
	public bool PlayerHasWalkingStick = false;
	
	// Use this for initialization
	void Start () 
	{
		// Requires a scene object named "__Player Logic" carrying InGameKeys; WalkingIdle reads it
		// every frame.
		_inGameKeysScript = GameObject.Find("__Player Logic").GetComponent<InGameKeys>();
		
		animation.wrapMode = WrapMode.Loop;
		
		animation["RightArmSextantIdle"].wrapMode = WrapMode.Loop;
		animation["RightArmUp"].wrapMode = WrapMode.Loop;
		animation["RightArmRainBlocker_UP"].wrapMode = WrapMode.Loop;
		animation["RightArmRainBlocker_IDLE"].wrapMode = WrapMode.PingPong;
		animation["RightArmRainBlocker_DOWN"].wrapMode = WrapMode.Loop;
		animation["PickingUp"].wrapMode = WrapMode.Once;
		
		// Arm clips on layers 1 and 2 take blend weight before the default-layer walk and idle;
		// the layer-2 idles outrank the layer-1 raises.
		animation["RightArmSextantIdle"].layer = 2;
		animation["RightArmUp"].layer = 1;
		animation["RightArmRainBlocker_IDLE"].layer = 2;
		animation["RightArmRainBlocker_UP"].layer = 1;
		animation["RightArmRainBlocker_DOWN"].layer = 1;
		animation["PickingUp"].layer = 1;
		
		// Mixing transforms limit these arm clips to the RightShoulder hierarchy, so the legs keep
		// walking underneath; PickingUp gets none and therefore affects the whole body.
		animation["RightArmSextantIdle"].AddMixingTransform (RightShoulder);
		animation["RightArmUp"].AddMixingTransform (RightShoulder);
		animation["RightArmRainBlocker_IDLE"].AddMixingTransform (RightShoulder);
		animation["RightArmRainBlocker_UP"].AddMixingTransform (RightShoulder);
		animation["RightArmRainBlocker_DOWN"].AddMixingTransform (RightShoulder);
		
		PlaySextantDownAnimation = false;
		PlaySextantUpAnimation = false;
		PlayRainShieldUpAnimation = false;
		PlayRainShieldDownAnimation = false;
		PickingUpAnimation = false;
		
		animation["Walking"].speed = 1.3f;
	}

	// Update is called once per frame
	void Update () 
	{
		WalkingIdle();
		
		if(PlaySextantUpAnimation == true && _playSextantUp == true)
		{
			StartCoroutine(UseSextant());
		}
		
		if(PlayRainShieldUpAnimation == true && _playRainShieldUp == true)
		{
			StartCoroutine(RaiseRainShieldHand());
		}
		
		if(PickingUpAnimation == true && _pickingUp == true)
		{
			StartCoroutine(PickingUp());
		}		
	}
	
	void WalkingIdle()
	{
		if(_inGameKeysScript.AreWeWalking == true)
		{
			if(PlayerHasWalkingStick == true)
			{
				animation.CrossFade ("Walking", 0.35f);	
			}
			else
			{
				animation.CrossFade ("injured_walk_1", 0.35f);
			}
		}
		else
		{
			animation.CrossFade ("old_man_idle_1", 1.1f); 
		}
	}
	
	IEnumerator UseSextant()
	{
		// Clearing the request first means one flag set starts one run; _playSextantUp blocks
		// Update from starting another until the one-second raise has played.
		PlaySextantUpAnimation = false;
		_playSextantUp = false;
		
		
		animation.CrossFade ("RightArmUp", 1.0f);
		yield return new WaitForSeconds(1.0f);
		animation.CrossFadeQueued("RightArmSextantIdle", 0.5f);
		_playSextantUp = true;
		
	}
	
	IEnumerator RaiseRainShieldHand()
	{
		PlayRainShieldUpAnimation = false;
		_playRainShieldUp = false;
		
		
		animation.CrossFade ("RightArmRainBlocker_UP", 1.0f);
		yield return new WaitForSeconds(1.0f);
		animation.CrossFadeQueued("RightArmRainBlocker_IDLE", 0.5f);
		_playRainShieldUp = true;
		
	}
	
	IEnumerator PickingUp()
	{
		PickingUpAnimation = false;
		_pickingUp = false;
		
		animation.CrossFade ("PickingUp", 2.0f);
		// Waits only 1 s although the fade takes 2 s, so a new pick-up can be triggered while the
		// first is still blending in.
		yield return new WaitForSeconds(1.0f);
		PickingUpAnimation = false;
		_pickingUp = true;
		
	}
}
