// Stands in for UniStorm, the asset-store weather system, whose own script the game's C# port
// (UniStormWeatherSystem.cs) only enables and disables: a behaviour that does nothing here.
using UnityEngine;

public class UniStorm : MonoBehaviour
{
}
