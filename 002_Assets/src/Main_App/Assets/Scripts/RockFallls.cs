using UnityEngine;

// A trigger that lets its rocks fall when the player walks in.
public class RockFallls : MonoBehaviour
{
	public Rigidbody[] Rocks;

	void OnTriggerEnter(Collider other)
	{
		if (other.name.Equals("Player"))
		{
			for (int i = 0; i < Rocks.Length; i++)
			{
				Rocks[i].useGravity = true;
			}
			Destroy(gameObject);
		}
	}
}
