using UnityEngine;

// The wooden lift's carriage (RayCastingAndPicking keeps a reference to it; nothing drives it yet).
public class WoodenLift : MonoBehaviour
{
}
