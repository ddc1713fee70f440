using System.Collections.Generic;
using UnityEngine;

// Scales OnGUI drawing laid out for a 1920-wide screen to the screen's width.
public static class GUISizer
{
	private static float _width = 1920f;
	private static List<Matrix4x4> _stack = new List<Matrix4x4>();

	public static void BeginGUI()
	{
		_stack.Add(GUI.matrix);
		float scale = Screen.width / _width;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(scale, scale, 1f));
	}

	public static void EndGUI()
	{
		GUI.matrix = _stack[_stack.Count - 1];
		_stack.RemoveAt(_stack.Count - 1);
	}
}
