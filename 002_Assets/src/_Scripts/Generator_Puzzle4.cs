/*
 * Turns the generator on once StartGeneratorBool becomes true. Update marks the puzzle complete,
 * sets the Generator script running, plays the engine sound if effects are on, and starts a
 * coroutine. That coroutine opens the gate, spawns sparks and then removes this component.
 */
using System.Collections;
using UnityEngine;

public class Generator_Puzzle4 : MonoBehaviour {

	public GameObject Generator;
	public GameObject GeneratorHandle;
	public GameObject JerryCan;
	public GameObject SparksPrefab;
	public Generator GeneratorScript;
	public WellShallowGraveGate WellShallowGraveGateScript;
	public GameObject PuzzleFeedbackTextPrefab;
	public AudioSource EngineRunningSound;	
	public bool PuzzleComplete { get; set; }
	public bool JerryCanFound { get; set; }
	public bool StartGeneratorBool { get; set; }

	public Generator_Puzzle4() {
		StartGeneratorBool = false;
	}
	
	private void Start() {
		JerryCanFound = false;
		PuzzleComplete = false;
	}

	private void Update() {

		if(StartGeneratorBool) {
			PuzzleComplete = true;
			GeneratorScript.Running = true;
			if(GlobalData.Instance.SoundSFXOn)
				EngineRunningSound.Play();
			StartCoroutine(StartGenerator());
		}
	}
	
	private IEnumerator StartGenerator() {
		// StartCoroutine runs this body up to the first yield in the same frame, so clearing the
		// flag here stops the next Update from starting a second coroutine.
		StartGeneratorBool = false;
		
		if(Generator.collider)
			Destroy(Generator.collider);

		yield return new WaitForSeconds(1.0f);

		WellShallowGraveGateScript.IsGeneratorStarted = true;

		yield return new WaitForSeconds(1.0f);

		var Sparks = Instantiate(SparksPrefab) as GameObject;
		Sparks.name = "Generator4_Sparks";
		Sparks.transform.position = new Vector3(107.55f, 10.92f, -250.41f);

		Destroy(this);
	}
}
