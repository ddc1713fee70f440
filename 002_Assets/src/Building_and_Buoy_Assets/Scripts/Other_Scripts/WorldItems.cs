using UnityEngine;

// The scene's tagged world objects, gathered once so the props propagator and the picking code can go through them.
public class WorldItems : MonoBehaviour
{
	public GameObject[] ItemsPlacedTerrainAssets;
	public GameObject[] ItemsPlacedTerrainAssetsLong;
	public GameObject[] ItemsHighlightable;

	void Awake()
	{
		ItemsPlacedTerrainAssets = GameObject.FindGameObjectsWithTag("placedterrainassets");
		ItemsPlacedTerrainAssetsLong = GameObject.FindGameObjectsWithTag("placedterrainassetsLONG");
		ItemsHighlightable = GameObject.FindGameObjectsWithTag("highlightable");
	}
}
