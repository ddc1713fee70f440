/*
 * Puts MovTexture on this object's material and plays it looping from Start.
 */
using UnityEngine;

public class PlayMovie : MonoBehaviour
{
    public MovieTexture MovTexture;

    private void Start()
    {
        renderer.material.mainTexture = MovTexture;
        MovTexture.loop = true;
        MovTexture.Play();
    }
}
