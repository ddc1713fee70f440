/*
 * Plays a one-shot camera move once another script sets TrackObject. Update prepares the iTween
 * move parameters and starts ProcessAnimation. That coroutine locks player input and switches to
 * the cutscene camera, placed from ObjectToTrack and aimed at DestinationObject. It destroys both
 * marker objects and glides the camera over Duration seconds. After a further PauseAtEnd, the
 * player camera and controls come back and the component disables itself.
 */
using UnityEngine;
using System.Collections;

public class SlowtrackTOobject : MonoBehaviour 
{
	public GameObject ObjectToTrack;
	public GameObject DestinationObject;

	public Camera CutSceneCamera;

	public Camera PlayerCamera;

	public GameObject TestCamera;

	public bool TrackObject;

	private bool _trackObject;
	public bool PostProcEffects;
	public int RadialBlurPulses;

	public MouseLook MouseLook1;

	public MouseLook MouseLook2;

	public CharacterMotor CharacterMotorScript;
	public RayCastingAndPicking RayCastingAndPickingScript;
	public FadeGuiTexture_FullControl WideScreenBars;
	private InGameMusic _inGameMusicScript;
	public LeaveThisIsland_NEW LeaveThisIslandScript;

	public FadeTexture_Bool CrosshairFaderTextureBool;

	public float DistanceBehind;
	public float AdditionalDistance;
	public float Height;
	public float RightLeft;
	public float Duration;
	public float PauseAtEnd;

	private Hashtable _moveHT = new Hashtable();

	void Awake () 
	{
		TrackObject = false;
		_trackObject = false;
		WideScreenBars = GameObject.Find("WidescreenBars").GetComponent<FadeGuiTexture_FullControl>();
		_inGameMusicScript = GameObject.Find ("__Audio Events").GetComponent<InGameMusic>();
	}

	private void Update () 
	{
		if ((TrackObject) && !_trackObject)
		{
			// The move is a negative local-z move of DistanceBehind minus AdditionalDistance; 8
			// and 3 move the camera 5 units backwards along its view direction.
			float distance = DistanceBehind - AdditionalDistance;
			_moveHT.Clear();
			_moveHT.Add("easetype",iTween.EaseType.easeInOutSine);
			_moveHT.Add("time",Duration);
			_moveHT.Add("z",-distance);
			_moveHT.Add("space",Space.Self);

			LeaveThisIslandScript.CutSceneOn= true;
			CrosshairFaderTextureBool.CameraTrackPlaying = true;
			StartCoroutine(ProcessAnimation());
		}
	}

	private IEnumerator ProcessAnimation()
	{
		_trackObject = true;

		RayCastingAndPickingScript.CanWeExamineAnObject = false; 
		
		CharacterMotorScript.canControl = false;
		RayCastingAndPickingScript.ShowCursorGUI = false;
		
		MouseLook1.enabled = false;
		MouseLook2.enabled = false;

		yield return new WaitForSeconds(0.1f);

		CutSceneCamera.enabled = true;
		PlayerCamera.enabled = false;

		WideScreenBars.FadeDelay = 0f;
		WideScreenBars.FadeInTime = 0.75f;
		WideScreenBars.Opacity = 0.5f;
		// The bars cover Duration plus PauseAtEnd: with 4 and 2, the hold is 6 - 1.5 = 4.5 seconds
		// between the two 0.75-second fades.
		WideScreenBars.OpacityTime = Duration + PauseAtEnd - 1.5f;
		WideScreenBars.FadeOutTime = 0.75f;
		WideScreenBars.ShowBars = true;

		_inGameMusicScript.PlayViolinSolo = true;
		
		Vector3 startingPosition = ObjectToTrack.transform.position;
		CutSceneCamera.transform.position = startingPosition;
		CutSceneCamera.transform.rotation = ObjectToTrack.transform.rotation;
		
		CutSceneCamera.transform.Translate(Vector3.forward * DistanceBehind);
		CutSceneCamera.transform.rotation = ObjectToTrack.transform.rotation;
		// Aiming here, after the forward offset, means the following up and left offsets and the
		// later iTween move all follow the camera's new facing.
		CutSceneCamera.transform.LookAt(DestinationObject.transform.position);
		CutSceneCamera.transform.Translate(Vector3.up * Height);
		CutSceneCamera.transform.Translate(Vector3.left * RightLeft);
		// Both objects only supply a pose, and their transforms have already been read. Once they
		// are destroyed, this sequence cannot run a second time.
		Destroy(ObjectToTrack);
		Destroy(DestinationObject);
		iTween.MoveBy(CutSceneCamera.gameObject,_moveHT);

		yield return new WaitForSeconds(Duration);
		yield return new WaitForSeconds(PauseAtEnd);

		CutSceneCamera.enabled = false;
		PlayerCamera.enabled = true;
		
		MouseLook1.enabled = true;
		MouseLook2.enabled = true;
		
		CharacterMotorScript.canControl = true;
		RayCastingAndPickingScript.ShowCursorGUI = true;

		TrackObject = false;
		_trackObject = false;

		LeaveThisIslandScript.CutSceneOn = false;
		CrosshairFaderTextureBool.CameraTrackPlaying = false;

		RayCastingAndPickingScript.CanWeExamineAnObject = true;
		
		enabled = false;
	}
}
