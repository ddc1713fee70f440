using UnityEngine;

// The raven on Brennan's bench: flies off (its animation) when the player comes near.
public class Raven_BrennansBenchFlight : MonoBehaviour
{
	public bool TakeOff;

	void Update()
	{
		if (TakeOff)
		{
			TakeOff = false;
			if (animation != null)
			{
				animation.Play();
			}
		}
	}
}
