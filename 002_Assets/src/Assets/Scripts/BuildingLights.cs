using UnityEngine;
using System.Collections;

public class BuildingLights : MonoBehaviour 
{
	public GameObject BulbAndCord;				// the bulb and cord
	private Hashtable _rotatePlusHt = new Hashtable();
	private Hashtable _rotateNegHt = new Hashtable();
	public float RotateTime = 0.75f;			// the time it takes the bulb to swing
	public float MaxAmount = 0.2f;				// the max amount the bulb can swing
	public GameObject Switch;					// the light switch
	private bool _rotate;						// check to see if the bulb can swing
	public Light BuildingLight;					// the light in the bulb
	public float BulbIntensity = 1;				// the intensity of the light (INSPECTOR)
	public Material BulbMaterial;				// the shared material that the bulb uses
	public Material BulbMaterial_NEW;			// the new instanced material for the bulb
	private float _bulbIntensity;				// holds the lerping intensity value
	private Color _darkColor;					// the off color for the bulb
	public bool LightON;						// to check if the light is on
	public bool AbleToCheckLightSwitch;			// to check if can check switch
	public float timer;							// delays switch active
	
	// Use this for initialization
	void Start () 
	{
		// set all bool and float
		LightON = false;
		// Only the object with this exact name starts with its light on.
		if (gameObject.name.Equals("BuildingLightDock"))
		{
			LightON = true;
		}
		AbleToCheckLightSwitch = true;
		_rotate = true;
		timer = 0f;
		_bulbIntensity = 0f;
		
		// set light stuff
		BuildingLight.intensity = _bulbIntensity;
		// The off colour is also the starting point that Update lerps from.
		_darkColor = new Color(0.08f,0.08f,0.03f);			
		BuildingLight.color = _darkColor;
		BuildingLight.enabled = false;
		
		// set material stuff
		BulbMaterial_NEW = new Material(BulbMaterial);
		BulbMaterial_NEW.name = "NEWBULBMAT";
		BulbMaterial_NEW.color = _darkColor;
		BulbAndCord.renderer.material = BulbMaterial_NEW;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// check to see if the switch can be checked again
		CanWeSwitch();
		
		// check to see if the light switch is on
		if (LightON)
		{
			// rotate the switch
			Quaternion switchRotation = new Quaternion(-0.2f,-0.4f,-0.1f,0.9f);
			// The switch pose is rewritten every frame from fixed rotations, one for on and one
			// for off.
			Switch.transform.rotation = switchRotation;
			
			// set the light color
			_darkColor = Color.Lerp(_darkColor, new Color(0.98f,1f,0.84f), Time.deltaTime * 2);
			BulbMaterial_NEW.color = _darkColor;
			// The light colour jumps straight to warm white while the bulb material fades toward
			// it.
			BuildingLight.color = new Color(0.98f,1f,0.84f);
			BuildingLight.enabled =  true;
			
			// lerp the intensity
			_bulbIntensity = Mathf.Lerp(_bulbIntensity,BulbIntensity, Time.deltaTime * 2);
			BuildingLight.intensity = _bulbIntensity;
		}
		else
		{
			// rotate the switch
			Quaternion switchRotation = new Quaternion(0f,-0.4f,0f,0.9f);
			Switch.transform.rotation = switchRotation;
			
			// set the light color
			_darkColor = Color.Lerp(_darkColor, new Color(0.08f,0.08f,0.03f), Time.deltaTime);
			BulbMaterial_NEW.color = _darkColor;
			
			// lerp the intensity
			_bulbIntensity = Mathf.Lerp(_bulbIntensity,0f, Time.deltaTime);
			BuildingLight.intensity = _bulbIntensity;
			if (_bulbIntensity <= 0)
			{
				BuildingLight.enabled = false;
			}
		}
		
		// create the swing
		if (_rotate)
		{
			StartCoroutine(Rotate());
		}
	}
	
	/// <summary>
	/// Rotate this instance.
	/// </summary>
	IEnumerator Rotate()
	{
		_rotate = false;
		// The swing time runs from RotateTime to three times RotateTime and is split half out,
		// half back. With 0.75 that gives 0.375 to 1.125 s each way.
		float amount = Random.Range(0.0001f ,MaxAmount);
		float time = Random.Range(RotateTime,RotateTime * 3);
		_rotatePlusHt.Clear();
		_rotatePlusHt.Add("easetype", iTween.EaseType.easeInOutSine);
		_rotatePlusHt.Add("time",time * 0.5f);
		_rotatePlusHt.Add("x", amount);
		_rotateNegHt.Clear();
		_rotateNegHt.Add("easetype", iTween.EaseType.easeInOutSine);
		_rotateNegHt.Add("time",time * 0.5f);
		_rotateNegHt.Add("x", -amount);
		
		// The return uses the same amount negated, so the relative rotations bring the bulb back
		// to rest.
		iTween.RotateBy(BulbAndCord, _rotatePlusHt);
		
		yield return new WaitForSeconds(time * 0.5f);
		
		iTween.RotateBy(BulbAndCord, _rotateNegHt);
		
		yield return new WaitForSeconds(time * 0.5f);
		
		_rotate = true;
	}
	
	/// <summary>
	/// Re-enables the light switch check after a delay.
	/// </summary>
	private void CanWeSwitch()
	{
		// Once AbleToCheckLightSwitch is false, it becomes true again after one second and the
		// timer restarts from zero.
		if (AbleToCheckLightSwitch == false)
		{
			timer += Time.deltaTime;
			if (timer >= 1)
			{
				AbleToCheckLightSwitch = true;
				timer = 0;
			}
		}		
	}
}
