/*
 * Start replaces the four puzzle fields, including any values set in the Inspector, with new
 * instances made by their parameterless constructors.
 */
using UnityEngine;

public class Puzzles : MonoBehaviour
{
	public Bridge_A_Puzzle BridgePuzzle;
	public Wood_Shed_Puzzle WoodShedPuzzle;
	public Generator_Puzzle GeneratorPuzzle;
	public Spinner_Puzzle SpinnerPuzzle;

	private void Start()
	{
		BridgePuzzle = new Bridge_A_Puzzle();
		WoodShedPuzzle = new Wood_Shed_Puzzle();
		GeneratorPuzzle = new Generator_Puzzle();
		SpinnerPuzzle = new Spinner_Puzzle();
	}
}
