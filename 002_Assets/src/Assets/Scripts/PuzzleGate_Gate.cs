/*
 * Starts each gate with a disabled red light over a black material; TurnLightOn enables the light
 * and turns the material red. When OpenGate becomes true, Update starts RotateGate. RotateGate
 * plays the sound if a checkpoint start flag is set and SFX are on, turns the light green, and
 * rotates the gate -0.24 of a turn (-86.4 degrees) over 10 s.
 */
using System.Collections;
using UnityEngine;

public class PuzzleGate_Gate : MonoBehaviour
{
	public Light Light;
	public GameObject Gate;
	public Material LightMaterial;
	
	public AudioSource SoundSource;
	
	public bool OpenGate;
	/// <summary>
	/// Set when the rotation starts and never cleared, so the gate opens once even though OpenGate
	/// stays true.
	/// </summary>
	private bool _gateRotating;
	private readonly Hashtable _rotateGate = new Hashtable();
	

	private void Start ()
	{
		OpenGate = false;
		
		LightMaterial.color = Color.black;
		Light.color = Color.red;
		Light.enabled = false;
		
		_rotateGate.Add("easetype", iTween.EaseType.easeInOutSine);
		_rotateGate.Add("time", 10f);
		_rotateGate.Add("y", -0.24f);
	}
	
	private void Update()
	{
		if(OpenGate && !_gateRotating)
		{
			StartCoroutine(RotateGate());
		}
	}
	
	public void TurnLightOn()
	{
		Light.enabled = true;
		LightMaterial.color = Color.red;
	}
	
	private IEnumerator RotateGate()
	{
		_gateRotating = true;
		//Sound
		if( (GlobalData.Instance.CheckPoint0_Started)
		     ||(GlobalData.Instance.CheckPoint1_Started)
		     ||(GlobalData.Instance.CheckPoint2_Started)
		     ||(GlobalData.Instance.CheckPoint3_Started)
		     ||(GlobalData.Instance.CheckPoint4_Started)
		     ||(GlobalData.Instance.CheckPoint5_Started)
		     ||(GlobalData.Instance.CheckPoint6_Started)
		     ||(GlobalData.Instance.CheckPoint7_Started)
		     ||(GlobalData.Instance.CheckPoint8_Started)
		     ||(GlobalData.Instance.CheckPoint9_Started)
		     ||(GlobalData.Instance.CheckPoint10_Started))
		{
			if(GlobalData.Instance.SoundSFXOn)
			{
				SoundSource.Play();
			}
		}
		iTween.RotateBy(Gate, _rotateGate);
		//Light turns green
		LightMaterial.color = Color.green;
		Light.color = Color.green;
		yield return new WaitForSeconds(10f);
	}
}
