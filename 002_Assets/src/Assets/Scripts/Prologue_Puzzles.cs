/*
 * Unity component whose Start and Update bodies are empty.
 */
using UnityEngine;

public class Prologue_Puzzles : MonoBehaviour
{
	private void Start ()
	{
	}
	
	private void Update ()
	{
	}
}
