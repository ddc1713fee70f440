/*
 * Sets x to 89 divided by the screen width, so 0.05 at 1780 pixels wide; y is fixed at 0.115.
 */
using UnityEngine;

public class Position_XBOX_B : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        var amount1 = Screen.width;
        float amount2 = 1f / amount1;
        transform.position = new Vector3(((amount2 * 50) * 1.78f), 0.115f, 0);
    }
}
