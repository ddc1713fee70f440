using UnityEngine;

// The boy at Blind Fox's Tongue: plays his animation once the camera track has shown him.
public class Boy_BlindFoxs : MonoBehaviour
{
	public bool PlayAnimation;

	void Update()
	{
		if (PlayAnimation)
		{
			PlayAnimation = false;
			if (animation != null)
			{
				animation.Play();
			}
		}
	}
}
