using UnityEngine;

/// <summary>
/// Start is empty, so attaching this component has no effect at runtime.
/// </summary>
public class TestClass : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	}
}
