using UnityEngine;

// The flock of birds: sent to GlobalData.BirdsPosition, where it soars (GlobalData.BirdsFollow).
public class MyBirdFollow : MonoBehaviour
{
	public bool _birdsFollowBool;

	void Update()
	{
		if (_birdsFollowBool)
		{
			_birdsFollowBool = false;
			transform.position = GlobalData.Instance.BirdsPosition;
			GlobalData.Instance.BirdsFollow = true;
		}
	}
}
