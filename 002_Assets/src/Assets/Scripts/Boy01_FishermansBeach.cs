using UnityEngine;

// The boy on Fisherman's Beach: turns to his right (his animation) when the player comes near.
public class Boy01_FishermansBeach : MonoBehaviour
{
	public bool PlayRightTurn;

	void Update()
	{
		if (PlayRightTurn)
		{
			PlayRightTurn = false;
			if (animation != null)
			{
				animation.Play();
			}
		}
	}
}
