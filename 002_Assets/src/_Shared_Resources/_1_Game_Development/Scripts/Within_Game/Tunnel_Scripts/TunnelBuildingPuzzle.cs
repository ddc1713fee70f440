/*
 * Runs the tunnel gate sequence. A cage opens over a button; then one request presses the button,
 * lights it, turns on the tunnel lamps, turns the gate light from red to green and opens the gate.
 * Other scripts set OpenCage and PressButtonMainLoop. Update polls those and the private step
 * flags that PressTheButtonMainLoop raises on a timer, and a guard makes each step start only
 * once. Opening the gate destroys this component, which ends all polling.
 */
using UnityEngine;
using System.Collections;

public class TunnelBuildingPuzzle : MonoBehaviour {

	public GameObject ButtonCage;
	public GameObject Button;
	public Material ButtonLightMat;
	
	public Light PLight;
	
	public MeshRenderer TunnelGateMeshRenderer;
	
	public GameObject TunnelGateParent;
	public GameObject TunnelGate;
	public Material TunnelGateLightMat;
	public Light TunnelGateLight;
	
	public TunnelLamps TunnelLampsScript;
	
	/// <summary>
	/// Private step flags, raised only by PressTheButtonMainLoop.
	/// </summary>
	private bool GateLightToGreen;
	private bool OpenGate;
	
	public bool OpenCage;
	private bool PressButton;
	
	public bool PressButtonMainLoop;
	private bool _pressButtonMainLoopBool = true;
	
	public bool PuzzleComplete;
	
	private bool _canWeChangeTheGateLight = true;
	private bool _canWeOpenTheGate = true;
	private bool _canWeOpenTheCage = true; 
	private bool _canWePressTheButton = true;
	
	private Hashtable _gateHt = new Hashtable();
	private Hashtable _cageHt = new Hashtable();
	private Hashtable _buttonHt = new Hashtable();
	
	
	void Start()
	{
		
		PLight.enabled = false;
		// Sets the shared materials directly: the gate light turns red and the button light dim.
		// Every renderer using these materials changes too.
		TunnelGateLightMat.color = new Color(1f, 0f, 0f);
		ButtonLightMat.color = new Color(0.05f, 0f, 0f);
		
		_gateHt.Add("easetype", iTween.EaseType.spring);
		_gateHt.Add("time", 5.0f);
		_gateHt.Add("y", -0.3f);
		
		
		
		_cageHt.Add("easetype", iTween.EaseType.spring);
		_cageHt.Add("time", 5.0f);
		_cageHt.Add("z", 0.27f);
		
		_buttonHt.Add("easetype", iTween.EaseType.spring);
		_buttonHt.Add("time", 1.0f);
		_buttonHt.Add("x", .045f);
		
	}
	
	void Update()
	{
		
		if(PressButtonMainLoop)
		{
			if(_pressButtonMainLoopBool)
			{
				StartCoroutine(PressTheButtonMainLoop());
			}
		}
		
		if(GateLightToGreen)
		{
			if(_canWeChangeTheGateLight)
			{
				// Both the gate material and the gate's Light turn green; the guard makes this a
				// single assignment.
				TunnelGateLightMat.color = new Color(0f, 1f, 0f);
				TunnelGateLight.color = new Color(0f, 1f, 0f);
				_canWeChangeTheGateLight = false;
			}
		}
		
		if(OpenGate)
		{
			if(_canWeOpenTheGate)
			{
				StartCoroutine(OpenTheGate());
			}
		}
		
		if(OpenCage)
		{
			if(_canWeOpenTheCage)
			{
				StartCoroutine(OpenTheCage());
			}
		}
		
		if(PressButton)
		{
			if(_canWePressTheButton)
			{
				StartCoroutine(PressTheButton());
			}
		}
	}
	
	/// <summary>
	/// Timeline from the request: the button is pressed at 0 s, and its light and the lamps come on
	/// after its 1 s tween. The gate light turns green at 3 s. The gate opens and PuzzleComplete is
	/// set at 5 s. The component is destroyed about 5 s later.
	/// </summary>
	private IEnumerator PressTheButtonMainLoop()
	{
		_pressButtonMainLoopBool = false;
		PressButton = true;
			
		yield return new WaitForSeconds(3.0f);
			
		GateLightToGreen = true;
			
		yield return new WaitForSeconds(2.0f);
		
		OpenGate = true;
		PuzzleComplete = true;
		
		
	}
	
	
	private IEnumerator OpenTheGate()
	{
		_canWeOpenTheGate = false;
		
		// Sounds here and in the other two coroutines play only if a checkpoint from 0 to 6 was
		// started and SFX are on. The animations run either way.
		if(GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started
			 || GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started)
		{
			if(GlobalData.Instance.SoundSFXOn)
			{
				TunnelGate.audio.Play();
			}
		}
		
		iTween.RotateBy(TunnelGate, _gateHt);
		yield return new WaitForSeconds(5.0f);
		Destroy(this);
	}
	
	private IEnumerator OpenTheCage()
	{
		_canWeOpenTheCage = false;
		
		// The collider checks use Unity's implicit bool conversion, so a missing collider is
		// skipped.
		if(ButtonCage.collider)
		{
			Destroy(ButtonCage.collider);
		}	
		
		if(GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started
			 || GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started)
		{		
			if(GlobalData.Instance.SoundSFXOn)
			{
				ButtonCage.audio.Play();
			}
		}
		iTween.RotateBy(ButtonCage, _cageHt);
		yield return new WaitForSeconds(5.0f);
	}
	
	private IEnumerator PressTheButton()
	{
		_canWePressTheButton = false;
			
		if(Button.collider)
		{
			Destroy(Button.collider);
		}
		
		if(GlobalData.Instance.CheckPoint0_Started || GlobalData.Instance.CheckPoint1_Started || GlobalData.Instance.CheckPoint2_Started || GlobalData.Instance.CheckPoint3_Started
			 || GlobalData.Instance.CheckPoint4_Started || GlobalData.Instance.CheckPoint5_Started || GlobalData.Instance.CheckPoint6_Started)
		{
			if(GlobalData.Instance.SoundSFXOn)
			{	
				Button.audio.Play();
			}
		}
		
		iTween.MoveBy(Button, _buttonHt);
		yield return new WaitForSeconds(1f);
		// The button material goes from the dim 0.05 red set in Start to full red once the press
		// tween is done.
		ButtonLightMat.color = new Color(1f, 0f, 0f);
		PLight.enabled = true; 
		
		// Passes control to the TunnelLamps script by setting its public flag.
		TunnelLampsScript.TurnOnLamps = true;
	}
}
